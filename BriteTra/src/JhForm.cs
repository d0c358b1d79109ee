namespace BriteTra
{
	/// <summary>
	/// 机号 list (Pm_Jh), opened from ReMain's pictureBox61_Click: AbstractManage on form "JH".
	/// </summary>
	public class JhForm : AbstractManage
	{
		public new delegate void DisplayUpdate();

		public JhForm():base("JH","机号","机号管理")
		{
		}
	}
}
