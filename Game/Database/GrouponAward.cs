/*
 * Exposes the groupon award record as a Database type without adding members.
 */
namespace Database
{
    public class GrouponAward : _character_groupon_award
    {
    }
}
