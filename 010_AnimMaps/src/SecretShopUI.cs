/// <summary>
/// The secret (mystery) shop, opened from the main screen and its shop keeper in the capital; the
/// goods are the character's mystery_shop.
/// </summary>
public class SecretShopUI : BaseUI
{
	public void MyLoading()
	{
		DisableAll();
		Show();
	}

	protected override void Show()
	{
		EnableAll();
		Visible();
	}
}
