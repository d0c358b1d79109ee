// Stand-in for GetReg, the client of the vendor's licence server (online registration, and the
// confirmation an upgrade of a P10/P20 install needs). The server can't be had, and no code of
// the project may register or upgrade by itself, so every request is refused: OnLineRegForPA
// returns "0" (the answer Login reads as "认证失败"; "" would mean the site could not be reached).
namespace ReceiptData
{
    public class GetReg
    {
        public string OnLineRegForPA(string regCode)
        {
            return "0";
        }
    }
}
