/*
 * Shows every row of the sorevnov table in the бил grid when the window is created, and its button
 * replaces this window with Афиша.
 */
using System.Data;
using System.Windows;
using System.Data.SqlClient;

namespace afisha
{
    /// <summary>
    /// Логика взаимодействия для Личный.xaml
    /// </summary>
    public partial class Личный : Window
    {
        public Личный()
        {
            InitializeComponent();

            string connectionString =
            Properties.Settings.Default.masterConnectionString;
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();

            string query = "select * from sorevnov";

            SqlCommand command = new SqlCommand(query, connection);
            DataTable table = new DataTable();
            table.Load(command.ExecuteReader());
            connection.Close();
            // The table is loaded once here, so the grid is not refreshed while the window stays
            // open.
            бил.ItemsSource = table.DefaultView;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Афиша афиша = new Афиша();
            афиша.Show();
            this.Close();
        }
    }
}
