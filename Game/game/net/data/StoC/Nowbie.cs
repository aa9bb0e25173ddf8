namespace game.net.data.StoC
{
  /// <summary>
  /// Bases of the seal-devil and VIP-reward messages tagged with TypeKey. They add no fields; the
  /// protobuf members stay on the message classes.
  /// </summary>
  public abstract class NowbieGetVipReward
  {
  }

  public abstract class NowbieSealDevilBattleReport
  {
  }

  public abstract class NowbieSealDevilEnd
  {
  }

  public abstract class NowbieSealDevilGroupCreate
  {
  }

  public abstract class NowbieSealDevilGroupDetail
  {
  }

  public abstract class NowbieSealDevilGroups
  {
  }

  public abstract class NowbieSealDevilJoin
  {
  }

  public abstract class NowbieSealDevilLeave
  {
  }

  public abstract class NowbieSealDevilMember
  {
  }

  public abstract class NowbieSealDevilSetGen
  {
  }

  public abstract class NowbieSealDevilUnlock
  {
  }
}
