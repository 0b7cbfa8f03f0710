/*
 * Plain data holder for one bank: ID, name, gateway type, and icon name and link.
 */
namespace MibeNix.Models
{
    public class Bank
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int GatewayType { get; set; }

        public string IconName { get; set; }

        public string IconLink { get; set; }
    }
}
