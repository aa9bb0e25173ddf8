/// <summary>
/// The general book, the collection of general groups. The main screen opens it at its start; the
/// formation and star screens and the get popup reopen it at the page (label) and group they were
/// called from, with a group to open when it has just been completed.
/// </summary>
public class GeneralBookUI : BaseUI
{
	private string m_label = string.Empty;
	private int m_idgroup = -1;
	private int m_openGroup = -1;

	public void MyLoading()
	{
		MyLoading(string.Empty, -1);
	}

	public void MyLoading(string label, int idgroup)
	{
		MyLoading(label, idgroup, -1, false);
	}

	public void MyLoading(string label, int idgroup, int open_group, bool open)
	{
		m_label = label;
		m_idgroup = idgroup;
		m_openGroup = open ? open_group : -1;
		DisableAll();
		Show();
	}

	protected override void Show()
	{
		EnableAll();
		Visible();
	}
}
