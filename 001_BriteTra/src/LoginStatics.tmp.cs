// TEMPORARY until Login joins the build — the lead deletes it
using System.Windows.Forms;

namespace BriteTra
{
    public partial class Login : Form
    {
        static public string userId = "";
        static public string ChineseName = "";
    }
}
