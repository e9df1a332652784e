/*
 * Supplies a fixed set of sample customers, built once on first access and kept as an observable
 * list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace WpfCommands {
    public class SampleDataService {
        private IList<Customer> customerList;

        public IList<Customer> CustomerList {
            get {
                // Built lazily on first read; every later read returns the same instance, so all
                // users of one service share changes.
                if (this.customerList == null)
                    this.customerList = this.CreateCustomerList();
                return this.customerList;
            }
        }

        private IList<Customer> CreateCustomerList() {
            List<Customer> _customerList = new List<Customer>();

            _customerList.Add(new Customer() { Name = "Orin", Surname = "Calloway" });
            _customerList.Add(new Customer() { Name = "Bess", Surname = "Marwick" });
            _customerList.Add(new Customer() { Name = "Teodor", Surname = "Quill" });
            _customerList.Add(new Customer() { Name = "Lina", Surname = "Ashcombe" });
            _customerList.Add(new Customer() { Name = "Piet", Surname = "Dunmore" });
            _customerList.Add(new Customer() { Name = "Rosalind", Surname = "Fenwick" });
            _customerList.Add(new Customer() { Name = "Ewan", Surname = "Thistlewood" });

            // Copying into an ObservableCollection gives change notifications, so removals reach
            // bound views.
            return new ObservableCollection<Customer>(_customerList);
        }
    }
}
