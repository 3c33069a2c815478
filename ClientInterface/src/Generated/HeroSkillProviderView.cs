using System.Collections.Generic;
using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// The generated interface for viewing the current hero skill provider state (hero skill provider is a part of IView, since it is a constantly updating data element)
    /// </summary>
    public class HeroSkillProviderView : BaseView, IHeroSkillProviderView
    {
        /// <summary>
        /// The unique descriptor for this UI element of HeroSkillProviderView
        /// </summary>
        public const int InternalTypeId = 18;

        /// <summary>
        ///  List of all skills possessed by the target hero
        /// </summary>
        public RepeatedMessageField<SkillInfo> AllHeroSkills { get; private set; }

        /// <summary>
        ///  List of currently active (leveled) skills
        /// </summary>
        public RepeatedMessageField<SkillInfo> SelectedHeroSkills { get; private set; }

        /// <summary>
        ///  Costs for skills based on their config ids (skill id, skill cost)
        /// </summary>
        public RepeatedInt32Field SkillUpgradeCost { get; private set; }

        /// <summary>
        ///  Amount of remaining currency used for skill learning and progression
        /// </summary>
        public Int32Field SkillBudget { get; private set; }

        /// <summary>
        /// Creates the view and registers all of its fields
        /// </summary>
        /// <param name="localId">The local identifier of the view</param>
        public HeroSkillProviderView(int localId)
            : base(localId)
        {
            // Field numbers 1 to 4 fix the wire layout of this view.
            RegisterField(AllHeroSkills = new RepeatedMessageField<ClientInterface.Generated.SkillInfo>("all_hero_skills", 1));
            RegisterField(SelectedHeroSkills = new RepeatedMessageField<ClientInterface.Generated.SkillInfo>("selected_hero_skills", 2));
            // This is a flat list of ints; the summary describes (skill id, cost) pairs, so
            // entries are read two at a time, e.g. [10, 3] means skill 10 costs 3.
            RegisterField(SkillUpgradeCost = new RepeatedInt32Field("skill_upgrade_cost", 3));
            // This is the budget that skill upgrade costs are weighed against.
            RegisterField(SkillBudget = new Int32Field("skill_budget", 4));
        }
    }
}
