/*
 * Start window that sends the user to one of three other windows, each time opening the new window
 * and then closing this one. A shared click handler either shows an about message or opens Афиша.
 */
using System.Windows;
using System.Windows.Controls;

namespace afisha
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The sender is compared by reference with the element named онас. Any other element
            // wired to this handler opens Афиша instead.
            if (sender == онас)
            {
                MessageBox.Show("Программа продаёт билеты на мероприятия: выберите событие и место в афише и купите билет.");
                return;
            }
            Афиша афиша = new Афиша();
            афиша.Show();
            this.Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Авторизация авторизация = new Авторизация();
            авторизация.Show();
            this.Close();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            Регистрация регистрация = new Регистрация();
            регистрация.Show();
            this.Close();
        }
    }
}
