using System.Configuration;
using Npgsql;

namespace Sylatec.VS2010ALM.LogicLibrary {
    /// <summary>
    ///Checks a user name and password against the Users table of the DiscussionDatabase.
    ///</summary>
    public class AuthenticationUtility {
        /// <summary>
        ///Returns whether the Users table holds the user name with the password. Throws
        ///UserNameOrPasswordRequiredException when either is null or empty.
        ///</summary>
        public bool LogOn(string userName, string password) {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password)) {
                throw new UserNameOrPasswordRequiredException();
            }
            string connectionString = ConfigurationManager.ConnectionStrings["DiscussionDatabase"].ConnectionString;
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT COUNT(*) FROM Users "
                + "WHERE UserName = @userName AND Password = @password", connection)) {
                command.Parameters.AddWithValue("userName", userName);
                command.Parameters.AddWithValue("password", password);
                connection.Open();
                return (long)command.ExecuteScalar() > 0;
            }
        }
    }
}
