/*
 * Checks the entered login and password against salted hashes stored in Registeraf, and when any
 * stored row for that login matches, opens the Личный window and closes this one.
 */
using System;
using System.Windows;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace afisha
{
    /// <summary>
    /// Логика взаимодействия для Авторизация.xaml
    /// </summary>
    public partial class Авторизация : Window
    {
        public Авторизация()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Both fields must be non-empty before the database is queried.
            if (log.Text == "" || pas.Password == "")
            {
                MessageBox.Show("Заполнены не все поля!!!");
                return;
            }

            string connectionString =
            Properties.Settings.Default.masterConnectionString;
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();

            string query = "select Password from Registeraf where Login = @Login";

            SqlCommand command = new SqlCommand(query, connection);
            command.Parameters.AddWithValue("@Login", log.Text);
            int count = 0;
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Each stored value is split on a colon: the first part is read as a Base64 salt
                // and the second as the Base64 hash to compare against.
                string[] password = reader.GetString(0).Split(':');
                // The typed password is rederived with PBKDF2 (SHA-256, 10000 iterations, 32
                // bytes) using that salt, so a stored hash matches only if it was made with the
                // same parameters.
                byte[] hash = new Rfc2898DeriveBytes(pas.Password, Convert.FromBase64String(password[0]), 10000, HashAlgorithmName.SHA256).GetBytes(32);
                if (Convert.ToBase64String(hash) == password[1])
                    count++;
            }
            connection.Close();
            // Zero matches covers both an unknown login and a wrong password, and both get the
            // same message.
            if (count == 0)
            {
                MessageBox.Show("Неверный логин или пароль");
                return;
            }
            Личный личный = new Личный();
            личный.Show();
            this.Close();
        }
    }
}
