/*
 * Exposes all and selected hero skills, a list of skill upgrade costs and a skill budget.
 */
namespace ClientInterface.Generated
{
    public interface IHeroSkillProviderView : IView
    {
        RepeatedMessageField<SkillInfo> AllHeroSkills { get; }
        RepeatedMessageField<SkillInfo> SelectedHeroSkills { get; }
        RepeatedInt32Field SkillUpgradeCost { get; }
        Int32Field SkillBudget { get; }
    }
}
