using System.Linq;
using UnityEngine;
using Xunit;

public class ScreensCTests
{
	// The options screen as the main screen's system button opens it: a component of the root UI
	// object, loaded with its own SubLoading (its "ui_option" bundle read as the editor reads
	// bundles), then drawn. Its sound page shows the music volume the player has set.
	[Fact]
	public void Options_screen_opened_from_the_main_screen_shows_the_music_volume_the_player_set()
	{
		TestScene.Bundles("ui_option");
		OptionUI options = TestScene.RootUI.GetComponent<OptionUI>();
		BGMHandler.Instance.Volume = 0.7f;

		options.SubLoading();
		TestScene.StepWhile(() => !options.IsVisible());
		// A window fades in for its first 0.3 s of the clock, drawing only its background.
		System.Threading.Thread.Sleep(400);
		EngineHost.Step();
		GuiControl[] controls = EngineHost.Controls.ToArray();
		options.Hide();

		Assert.Contains(controls, c => c.Kind == "HorizontalSlider" && c.Text == "0.7");
		Assert.Contains(controls, c => c.Text == "70%");
	}
}
