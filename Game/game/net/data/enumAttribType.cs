// The attribute kinds an artifact level adds (artifact_attrib_param.attrib). The numbers are the
// keys TooltipDraw_Artifact reads from the same attribs: 1-6 flat additions, 7-12, 17 and 18
// percentages, 13 a skill id, 14-16 and 19-21 speciality ids.
namespace game.net.data
{
	public enum enumAttribType : short
	{
		ATK = 1,
		DEF = 2,
		HP = 3,
		PHYATK = 4,
		MAGATK = 5,
		BLOCK = 6,
		CRI = 7,
		RES_CRI = 8,
		HIT = 9,
		DOD = 10,
		SPD = 11,
		MSPD = 12,
		SKILL = 13,
		SPEC = 14,
		RECSPEC = 15,
		SACSPEC = 16,
		MSPD_PERCENT = 17,
		SPD_PERCENT = 18,
		RAGESPEC = 19,
		RESSPEC = 20,
		STARTSPEC = 21,
	}
}
