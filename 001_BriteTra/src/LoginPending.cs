namespace BriteTra
{
	/// <summary>
	/// Temporary: Login.cs joins the build last (it needs every other form), but the list dialogs
	/// log with Login.userId. Delete this file and its Compile line when Login.cs is listed.
	/// </summary>
	public partial class Login
	{
		static public string userId = "";
	}
}
