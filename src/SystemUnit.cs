/*
 * Holds three settable values: an on/off flag, a name and a comment.
 */
namespace ALVIRIO.Configs
{
    public class SystemUnit
    {
        public bool Enable { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
    }
}
