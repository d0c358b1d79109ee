using System; using System.Windows.Forms; using System.Diagnostics; using Xunit; using BriteTra;
namespace ReceiptTests { public class ShotTmp {
  static void Shot(Form f, string name) {
    f.StartPosition = FormStartPosition.Manual; f.Location = new System.Drawing.Point(10, 10);
    f.Show(); for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
    Process.Start("import", "-window root -crop 420x300+0+0 /tmp/shots/" + name + ".png").WaitForExit();
    f.Hide();
  }
  [Fact] public void Shots() {
    TestDb.Fresh(); Login.Edition = "0";
    Shot(new UpdatePwd(), "UpdatePwd"); Shot(new UpdateLockPwd("user"), "UpdateLockPwd");
    Shot(new Lock("user"), "Lock"); Shot(new About(), "About");
    ReceiptData.BasicOperation.bo.printRecePageHeight = "9.7"; ReceiptData.BasicOperation.bo.printRecePageWidth = "21"; ReceiptData.BasicOperation.bo.printName = "PDF";
    Shot(new SetPrint(), "SetPrint");
  } } }
