using System.Collections.Generic;
using System.Collections.Specialized;
using Xunit;

namespace WpfCommands.Tests
{
    public class SampleDataServiceTests
    {
        /// <summary>
        /// The window binds the list once and Delete removes from CustomerList, so both must reach
        /// one collection whose Remove tells the bound list to update.
        /// </summary>
        [Fact]
        public void CustomerListIsSharedAndRemoveNotifiesTheBoundList()
        {
            SampleDataService service = new SampleDataService();
            IList<Customer> list = service.CustomerList;
            Assert.Same(list, service.CustomerList);
            Assert.Equal(7, list.Count);

            List<NotifyCollectionChangedEventArgs> changes = new List<NotifyCollectionChangedEventArgs>();
            ((INotifyCollectionChanged)list).CollectionChanged += (sender, e) => changes.Add(e);
            Customer first = list[0];
            Assert.True(service.CustomerList.Remove(first));

            NotifyCollectionChangedEventArgs change = Assert.Single(changes);
            Assert.Equal(NotifyCollectionChangedAction.Remove, change.Action);
            Assert.Same(first, Assert.Single(change.OldItems));
            Assert.Equal(6, list.Count);
            Assert.DoesNotContain(first, list);
        }
    }
}
