// Stand-in for the IrisSkin skin renderer (outside code, not served): a Component with the members
// ClientMain calls. It keeps the values it is given and changes nothing on screen.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Component owner)
        {
        }

        public string SerialNumber { get; set; }

        public string SkinFile { get; set; }

        public bool Active { get; set; }
    }
}
