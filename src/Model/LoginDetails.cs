using SQLite;

namespace BrideDex.Mobile.Model
{
    public class LoginDetails
    {
        [PrimaryKey, AutoIncrement]

        public int DetailsID { get; set; }

        /// <summary>
        /// Unique allows one saved login per user ID and per username.
        /// </summary>
        [Unique, NotNull]
        public int UserID { get; set; }

        [Unique, NotNull]
        public string Username { get; set; }

        /// <summary>
        /// Kept only as a hash of the password with Salt, never as given.
        /// </summary>
        [NotNull]
        public string Password { get; set; }

        public byte[] Salt { get; set; }

        [NotNull]
        public string ServiceURL { get; set; }

    }
}
