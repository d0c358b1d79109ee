namespace BriteTra
{
	/// <summary>
	/// 机型 list (Pm_Jx), opened from ReMain's pictureBox5_Click_1: AbstractManage on form "JX".
	/// </summary>
	public class JxForm : AbstractManage
	{
		public new delegate void DisplayUpdate();

		public JxForm():base("JX","机型","机型管理")
		{
		}
	}
}
