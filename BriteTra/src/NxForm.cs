namespace BriteTra
{
	/// <summary>
	/// 年限 list (Pm_Nx), opened from ReMain's pictureBox104_Click: AbstractManage on form "NX".
	/// </summary>
	public class NxForm : AbstractManage
	{
		public new delegate void DisplayUpdate();

		public NxForm():base("NX","年限","年限管理")
		{
		}
	}
}
