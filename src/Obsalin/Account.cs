/*
 * One account that the host loads the plugin for.
 */
namespace Obsalin
{
    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
