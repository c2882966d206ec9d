/*
 * Header with five string properties, filled by CommonHandles.getControlInfo for outgoing
 * requests.
 */
namespace SyriLio.Entity
{
    public class ControlInfo
    {
        public string DSystem { get; set; }
        public string SSystem { get; set; }
        public string InterfaceID { get; set; }
        public string SendTime { get; set; }
        public string Serial { get; set; }
    }
}
