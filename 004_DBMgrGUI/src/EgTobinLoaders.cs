/*
 * The dialogs the EgDbLoader menu opens for Tobin shape files (Leases, Ownerships) and townships.
 * Their loaders are not part of this code: each is an empty dialog under its title.
 */
using System.Windows.Forms;

namespace DBMgrGUI
{
    public class EgTobinLease : Form
    {
        public EgTobinLease() { Text = "Tobin Leases"; }
    }

    public class EgTobinOwnership : Form
    {
        public EgTobinOwnership() { Text = "Tobin Ownerships"; }
    }

    public class EgTownshipLoader : Form
    {
        public EgTownshipLoader() { Text = "Township Loader"; }
    }
}
