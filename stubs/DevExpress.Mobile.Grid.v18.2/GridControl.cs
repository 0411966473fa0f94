// Stand-in for the DevExpress mobile data grid (DevExpress.Mobile.Grid.v18.2, which no registry serves):
// a grid that holds the rows of its ItemsSource and its columns, with the members BrideDex.Mobile calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.Mobile.DataGrid
{
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public abstract class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool IsVisible { get; set; } = true;
    }

    public class TextColumn : GridColumn { }
    public class NumberColumn : GridColumn { }
    public class ImageColumn : GridColumn { }
    public class SwitchColumn : GridColumn { }

    public class GridColumnCollection : ObservableCollection<GridColumn> { }

    /// <summary>
    /// This grid draws nothing and only keeps rows and columns in memory, unlike the DevExpress
    /// grid, which renders them on screen.
    /// </summary>
    public class GridControl : View
    {
        readonly List<object> rows = new List<object>();
        IEnumerable itemsSource;
        int selectedRowHandle = -1;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public bool IsReadOnly { get; set; } = true;
        public event EventHandler<RowEventArgs> SelectionChanged;

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                rows.Clear();
                if (value != null) rows.AddRange(value.Cast<object>());
                OnPropertyChanged();
            }
        }

        public int RowCount => rows.Count;

        public int SelectedRowHandle
        {
            get { return selectedRowHandle; }
            set
            {
                if (selectedRowHandle == value) return;
                selectedRowHandle = value;
                SelectionChanged?.Invoke(this, new RowEventArgs(value));
            }
        }

        public object SelectedDataObject =>
            selectedRowHandle >= 0 && selectedRowHandle < rows.Count ? rows[selectedRowHandle] : null;

        /// <summary>What the grid's renderer does when a row is tapped: it becomes the selected row and SelectionChanged is raised.</summary>
        public void TapRow(int rowHandle)
        {
            selectedRowHandle = rowHandle;
            SelectionChanged?.Invoke(this, new RowEventArgs(rowHandle));
        }

        /// <summary>The value of a field (a property path such as "Product.Name") of a row; null where the row has no such field.</summary>
        public object GetCellValue(int rowHandle, string fieldName)
        {
            object value = rows[rowHandle];
            foreach (var name in fieldName.Split('.'))
            {
                var property = value?.GetType().GetProperty(name);
                if (property == null) return null;
                value = property.GetValue(value);
            }
            return value;
        }

        public void SetCellValue(int rowHandle, string fieldName, object value)
        {
            if (IsReadOnly) return;
            var row = rows[rowHandle];
            row.GetType().GetProperty(fieldName).SetValue(row, value);
        }

        public void DeleteRow(int rowHandle)
        {
            var row = rows[rowHandle];
            rows.RemoveAt(rowHandle);
            if (itemsSource is IList list && !list.IsReadOnly && !list.IsFixedSize) list.Remove(row);
            if (selectedRowHandle >= rows.Count) selectedRowHandle = -1;
        }
    }

    public class ThemeFontAttributes
    {
        public ThemeFontAttributes(string fontFamily, double fontSize, FontAttributes fontAttributes, Color textColor)
        {
            FontFamily = fontFamily;
            FontSize = fontSize;
            FontAttributes = fontAttributes;
            TextColor = textColor;
        }

        public string FontFamily { get; }
        public double FontSize { get; }
        public FontAttributes FontAttributes { get; }
        public Color TextColor { get; }

        public static double FontSizeFromNamedSize(NamedSize size) => Device.GetNamedSize(size, typeof(Label));
    }
}

namespace DevExpress.Mobile.DataGrid.Theme
{
    public static class ThemeNames
    {
        public const string Light = "Light";
        public const string Dark = "Dark";
    }

    public class ThemeCustomizer
    {
        public Color BackgroundColor { get; set; }
        public Color SelectionColor { get; set; }
        public ThemeFontAttributes Font { get; set; }
    }

    public class GridTheme
    {
        public ThemeCustomizer HeaderCustomizer { get; } = new ThemeCustomizer();
        public ThemeCustomizer CellCustomizer { get; } = new ThemeCustomizer();
        public ThemeCustomizer TotalSummaryCustomizer { get; } = new ThemeCustomizer();
        public ThemeCustomizer NewItemRowCustomizer { get; } = new ThemeCustomizer();
    }

    public static class ThemeManager
    {
        public static string ThemeName { get; set; } = ThemeNames.Light;
        public static GridTheme Theme { get; private set; } = new GridTheme();
        /// <summary>
        /// The body is empty in this stub, so theme changes reach no grid, unlike DevExpress, where
        /// this call re-applies the current theme.
        /// </summary>
        public static void RefreshTheme() { }
    }
}
