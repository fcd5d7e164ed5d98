/*
 * Receipt window. Confirming copies the text of eight labels into a new row of sorevnov, thanks
 * the user, hides the receipt elements, replaces the сч caption and reveals лич. The other button
 * opens Личный and closes this window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;

namespace afisha
{
    /// <summary>
    /// Логика взаимодействия для Чек.xaml
    /// </summary>
    public partial class Чек : Window
    {
        public Чек()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string connectionString =
             Properties.Settings.Default.masterConnectionString;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                string query = "Insert into sorevnov(nom_b, Nazvanie, Deta, Stoimost, vrema, rad, mesto, elit_m) Values(@nom_b, @Nazvanie, @Deta, @Stoimost, @vrema, @rad, @mesto, @elit_m)";

                SqlCommand command = new SqlCommand(query, connection);
                // Convert.ToString turns a null Content into an empty string, so an empty label
                // stores "" rather than a database null. The columns do not follow the label
                // numbering: nom_b comes from чек2 and Nazvanie comes from чек.
                command.Parameters.AddWithValue("@nom_b", Convert.ToString(чек2.Content));
                command.Parameters.AddWithValue("@Nazvanie", Convert.ToString(чек.Content));
                command.Parameters.AddWithValue("@Deta", Convert.ToString(чек3.Content));
                command.Parameters.AddWithValue("@Stoimost", Convert.ToString(чек4.Content));
                command.Parameters.AddWithValue("@vrema", Convert.ToString(чек5.Content));
                command.Parameters.AddWithValue("@rad", Convert.ToString(чек6.Content));
                command.Parameters.AddWithValue("@mesto", Convert.ToString(чек7.Content));
                command.Parameters.AddWithValue("@elit_m", Convert.ToString(чек8.Content));
                command.ExecuteNonQuery();
            }

            // The message and the hiding below run only after the insert succeeds. If the insert
            // throws, the receipt stays as it was.
            MessageBox.Show("Спасибо за покупку!");
            чек.Visibility = Visibility.Hidden;
            чек2.Visibility = Visibility.Hidden;
            чек3.Visibility = Visibility.Hidden;
            чек4.Visibility = Visibility.Hidden;
            чек5.Visibility = Visibility.Hidden;
            чек6.Visibility = Visibility.Hidden;
            чек7.Visibility = Visibility.Hidden;
            чек8.Visibility = Visibility.Hidden;
            пок.Visibility = Visibility.Hidden;
            черта.Visibility = Visibility.Hidden;
            ст.Visibility = Visibility.Hidden;
            ру.Visibility = Visibility.Hidden;
            // сч keeps its place but shows a prompt instead of its earlier content. лич is the
            // only element this handler makes visible.
            сч.Content = "Выберете\nдальнейшие\nдействия";
            лич.Visibility = Visibility.Visible;

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Личный is opened before this window closes.
            Личный личный = new Личный();
            личный.Show();
            this.Close();
        }
    }
}
