/*
 * Keeps the list of previous target unit ids. The copy constructor behind Clone makes a new list
 * with ToList, which copies the ints, so adding or removing targets on a clone leaves the source
 * list unchanged; a null list stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicTargetingStateDto
    {
        #region Variables
        public List<int> PreviousTargets { get; set; }
        #endregion
        #region Constructors
        public CombatLogicTargetingStateDto(List<int> previousTargets)
        {
            PreviousTargets = previousTargets;
        }
        public CombatLogicTargetingStateDto() {}
        public CombatLogicTargetingStateDto(CombatLogicTargetingStateDto dto)
        {
            PreviousTargets = dto.PreviousTargets != null ? dto.PreviousTargets.ToList() : null;
        }
        #endregion
        #region Copy
        public CombatLogicTargetingStateDto Clone() { return new CombatLogicTargetingStateDto(this); }
        #endregion
    }
}
