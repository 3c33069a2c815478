/*
 * Has no properties, so the copy constructor has nothing to copy and Clone just returns a new,
 * empty instance.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicConfigDto
    {
        #region Variables
        #endregion
        #region Constructors
        public CombatLogicConfigDto() {}
        /// <summary>
        /// The dto argument is never read, so passing null does not throw.
        /// </summary>
        public CombatLogicConfigDto(CombatLogicConfigDto dto)
        {
        }
        #endregion
        #region Copy
        public CombatLogicConfigDto Clone() { return new CombatLogicConfigDto(this); }
        #endregion
    }
}
