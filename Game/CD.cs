// Cooldown ids (_cooldown.idcooldown) MainUI names: the battle cooldown is the one it clears with
// RootUI.cs_cooldown_clear_0x20(1).
public class CD
{
	public enum TYPE : byte
	{
		BATLECD = 1,
	}
}
