/// <summary>
/// Loads a scenario record, either by id from the "scenario" templates or from a given record. make
/// sorts m_sections in place by ascending idsection, then builds one laid-out ScenarioSection per
/// section with the given style. Until make runs, sections stays null.
/// </summary>
public class Scenario : Database._scenario {
	public System.Collections.Generic.List<ScenarioSection> sections;
	public Scenario(uint idscenario) {
		Database._scenario template = Global.getTemplate("scenario", idscenario) as Database._scenario;
		base.Set(template);
	}

	public Scenario(Database._scenario d) {
		base.Set(d);
	}

	public void make(UnityEngine.GUIStyle style) {
		this.sections = new System.Collections.Generic.List<ScenarioSection>();
		this.m_sections.Sort(delegate(Database._scenario_section a, Database._scenario_section b) {
			return a.idsection.CompareTo(b.idsection);
		});
		foreach (Database._scenario_section current in this.m_sections) {
			ScenarioSection scenarioSection = new ScenarioSection();
			scenarioSection.make(current, style);
			this.sections.Add(scenarioSection);
		}
	}
}
