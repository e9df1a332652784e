/*
 * Holds a customer's first name and surname as plain settable properties.
 */
namespace WpfCommands
{
    public class Customer
    {
        public string Name { get; set; }
        public string Surname { get; set; }
    }
}
