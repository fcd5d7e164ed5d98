/*
 * Collects a person's details from text boxes and a password box and rejects the input if any
 * field is empty or the password is shorter than six characters. Otherwise it inserts one row into
 * Registeraf, storing the password as a salted PBKDF2 hash, and moves on to Авторизация. A second
 * button switches to Авторизация without registering.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace afisha
{
    /// <summary>
    /// Логика взаимодействия для Регистрация.xaml
    /// </summary>
    public partial class Регистрация : Window
    {
        public Регистрация()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
          
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Авторизация авторизация = new Авторизация();
            // The window is hidden rather than closed so that it stays alive while ShowDialog
            // blocks. It is closed only after the login window returns.
            this.Hide();
            авторизация.ShowDialog();
            this.Close();

        }

        private void pas_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void log_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void gor_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void mai_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void tel_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void otch_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void fam_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void ima_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void рег_Click(object sender, RoutedEventArgs e)
        {

            // The check is an exact comparison with "", so a field holding only spaces passes it.
            if (ima.Text == "" || fam.Text == "" || otch.Text == "" || tel.Text == "" || mai.Text == "" || gor.Text == "" || log.Text == "" || pas.Password == "")
            {
                MessageBox.Show("Заполнены не все поля!!!");              
                return;
            }
            // Length counts UTF-16 characters, so "12345" (5) is rejected and "123456" (6) is
            // accepted.
            if(pas.Password.Length<6)
            {
                MessageBox.Show("Длина пароля меньше допустимой. Минимальная длина 6 символа.");
               
                return;
            }
      
            string connectionString =
            Properties.Settings.Default.masterConnectionString;
            // The using block closes the connection even if Open or ExecuteNonQuery throws. No
            // exception is caught here, so a failure leaves the handler before the window switch
            // below.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                string query = "Insert into Registeraf(Name, Familia, Otchestvo, Telephone, E_mail, Gorod, Login, Password) Values(@Name, @Familia, @Otchestvo, @Telephone, @E_mail, @Gorod, @Login, @Password)";

                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.AddWithValue("@Name", ima.Text);
                command.Parameters.AddWithValue("@Familia", fam.Text);
                command.Parameters.AddWithValue("@Otchestvo", otch.Text);
                command.Parameters.AddWithValue("@Telephone", tel.Text);
                command.Parameters.AddWithValue("@E_mail", mai.Text);
                command.Parameters.AddWithValue("@Gorod", gor.Text);
                command.Parameters.AddWithValue("@Login", log.Text);
                // A fresh 16-byte random salt is drawn for each registration. PBKDF2 with SHA-256
                // and 10000 iterations then derives a 32-byte key from it. The stored value is
                // base64(salt) + ":" + base64(hash), which is 24 + 1 + 44 = 69 characters. To
                // check a password, split on ':' and repeat the derivation with the same
                // parameters.
                byte[] salt = new byte[16];
                new RNGCryptoServiceProvider().GetBytes(salt);
                byte[] hash = new Rfc2898DeriveBytes(pas.Password, salt, 10000, HashAlgorithmName.SHA256).GetBytes(32);
                command.Parameters.AddWithValue("@Password", Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(hash));
                command.ExecuteNonQuery();
            }
            // This is reached only when the insert completed without throwing.
            Авторизация авторизация = new Авторизация();
            авторизация.Show();
            this.Close();
        }
    }
}
