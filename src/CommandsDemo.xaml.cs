/*
 * Hosts a customer list whose sorting and deletion run through two routed commands bound on the
 * window. Sort reorders the list's default collection view; delete removes from the data service
 * list, and a requery handler mirrors the delete button's enabled state into a hint text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace WpfCommands
{
    public partial class CommandsDemo : Window
    {
        public static RoutedUICommand SortCustomers;
        public static RoutedUICommand DeleteCustomer;
        private SampleDataService dataService;
        private System.EventHandler deleteCanExecuteChanged;

        static CommandsDemo()
        {
            // F3 with no modifiers raises this command with a null parameter, which the sort
            // handler treats as Name.
            SortCustomers = 
                new RoutedUICommand("SortCustomers", "SortCustomers",
                    typeof(CommandsDemo),
                    new InputGestureCollection(new InputGesture[] { 
                        new KeyGesture(Key.F3, ModifierKeys.None,
                            "Sort Customer") }));
            DeleteCustomer =
                new RoutedUICommand("DeleteCustomer", "DeleteCustomer",
                    typeof(CommandsDemo));
        }

        public CommandsDemo()
        {
            InitializeComponent();
            dataService = new SampleDataService();
            customerList.ItemsSource = dataService.CustomerList;

            // Bindings on the window catch these commands as they bubble up from elements inside
            // it.
            CommandBindings.Add(
                new CommandBinding(SortCustomers, SortCustomersHandler));
            CommandBindings.Add(
                new CommandBinding(DeleteCustomer, DeleteCustomerHandler, 
                    CanExecuteDeleteCustomer));
            // CanExecuteChanged on a routed command fires on any requery (focus, selection,
            // input), so the hint text follows the button's enabled state.
            // The command manager holds handlers weakly; the field keeps this one with the window.
            deleteCanExecuteChanged = delegate 
            {
                bool can = AvalonCommandsHelper.CanExecuteCommandSource(deleteButton);
                deleteText.Text = can ? "Delete selected customer" :
                    "Select customer to delete";
            
            };
            DeleteCustomer.CanExecuteChanged += deleteCanExecuteChanged;
        }

        private void SortCustomersHandler(object sender, ExecutedRoutedEventArgs e)
        {
            // The parameter's text names the property to sort by; null falls back to Name.
            string sortBy = e.Parameter == null ? "Name" : e.Parameter.ToString();
            ICollectionView cv = CollectionViewSource.GetDefaultView(
                customerList.ItemsSource);
            // Clearing first keeps a single sort key; otherwise each sort would add a further
            // tiebreak key.
            cv.SortDescriptions.Clear();
            cv.SortDescriptions.Add(new SortDescription(sortBy, ListSortDirection.Ascending));
            cv.Refresh();
        }

        private void CanExecuteDeleteCustomer(object sender, CanExecuteRoutedEventArgs e)
        {
            // Any parameter that is not a Customer, including null, disables delete; Handled stops
            // the query from bubbling on.
            e.CanExecute = e.Parameter != null && e.Parameter is Customer;
            e.Handled = true;
        }

        private void DeleteCustomerHandler(object sender, ExecutedRoutedEventArgs e)
        {
            Customer customer = (Customer)e.Parameter;
            // The list is an ObservableCollection, so the removal shows up in the bound list.
            dataService.CustomerList.Remove(customer);
        }

        private void SortByFieldSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ICommand command = CommandsDemo.SortCustomers;
            // The newly selected item becomes the sort parameter, routed from the element with
            // keyboard focus.
            command.Execute(e.AddedItems[0]);
        }
    }
}
