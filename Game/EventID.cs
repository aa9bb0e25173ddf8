// The ids of the events EventUI acts on (rows of event_desc, sent back in SCEvent_0x14e). The
// table's rows are not in the repository; the numbers follow the order the screen lists them in.
public enum EventID : uint
{
	Battle = 1,
	Brawl = 2,
	Seal_Devil = 3,
	Capital = 4,
}
