using System.Windows;
using System.Data.SqlClient;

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
            if (log.Text == "" || pas.Password == "")
            {
                MessageBox.Show("Заполнены не все поля!!!");
                return;
            }

            string connectionString =
            Properties.Settings.Default.masterConnectionString;
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();

            string query = "select count(*) from Registeraf where Login = @Login and Password = @Password";

            SqlCommand command = new SqlCommand(query, connection);
            command.Parameters.AddWithValue("@Login", log.Text);
            command.Parameters.AddWithValue("@Password", pas.Password);
            int count = (int)command.ExecuteScalar();
            connection.Close();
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
