// TEMPORARY until Login joins the build — the lead deletes it
using System.Windows.Forms;

namespace BriteTra
{
    public partial class Login : Form
    {
        // userId: in LoginPending.cs (the same kind of stand-in, from main)
        static public string ACoverId = "";
        static public string ChineseName = "";
        static public string UnitName = "";
        static public string PUnitName = "";
        static public string NickName = "";
        static public string Edition = "";
    }
}
