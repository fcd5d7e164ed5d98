/*
 * Lists every row of the afisha table in the аф grid. On the button click it copies the selected
 * row and the entered values into a new Чек window, then closes this one.
 */
using System;
using System.Data;
using System.Windows;
using System.Data.SqlClient;

namespace afisha
{
    /// <summary>
    /// Логика взаимодействия для Афиша.xaml
    /// </summary>
    public partial class Афиша : Window
    {
        public Афиша()
        {
            InitializeComponent();

            string connectionString =
            Properties.Settings.Default.masterConnectionString;
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();

            string query = "select * from afisha";

            SqlCommand command = new SqlCommand(query, connection);
            DataTable table = new DataTable();
            table.Load(command.ExecuteReader());
            connection.Close();
            аф.ItemsSource = table.DefaultView;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DataRowView row = аф.SelectedItem as DataRowView;
            // A row must be selected and both text fields filled, otherwise no receipt is made.
            if (row == null || rad.Text == "" || mesto.Text == "")
            {
                MessageBox.Show("Заполнены не все поля!!!");
                return;
            }

            Чек чек = new Чек();
            чек.чек.Content = row["Nazvanie"];
            // Random.Next excludes the upper bound, so this is a six-digit number from 100000 to
            // 999999.
            чек.чек2.Content = new Random().Next(100000, 1000000).ToString();
            чек.чек3.Content = row["Deta"];
            чек.чек4.Content = row["Stoimost"];
            чек.чек5.Content = row["vrema"];
            чек.чек6.Content = rad.Text;
            чек.чек7.Content = mesto.Text;
            // IsChecked is nullable, so an unchecked box and an indeterminate one both give нет.
            чек.чек8.Content = elit.IsChecked == true ? "да" : "нет";
            чек.ст.Content = "Стоимость: " + row["Stoimost"];
            чек.Show();
            this.Close();
        }
    }
}
