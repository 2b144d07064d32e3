/*
 * The form every database manager form extends.
 */
using System.Windows.Forms;

namespace EgDbMgrCommon
{
    public class FormBase : Form
    {
    }
}
