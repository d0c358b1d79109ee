namespace BriteTra
{
  /// <summary>
  /// 收费版的版本：PA 不限打印，P10/P20 每天打印10/20张收据
  /// </summary>
  public enum VersionEnum
  {
    PA,
    P10,
    P20
  }
}
