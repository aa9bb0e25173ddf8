/*
 * Plain holder for a scenario trigger's id, type string and two string parameters.
 */
using game.net.data.StoC;

public class ScenarioTrigger
{
    public uint idscenario_trigger;
    public string type;
    public string param0;
    public string param1;

    public ScenarioTrigger()
    {
      
    }
}
