//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class EquipmentView : ClientInterface.BaseView, IEquipmentView 
    {
        public const int InternalTypeId = 3;

        public RepeatedMessageField<Item> EquippedItems { get; private set; }
        public RepeatedInt32Field LearnedWeaponTypes { get; private set; }

        public EquipmentView(int localId) : base(localId)
        {
            RegisterField(EquippedItems = new RepeatedMessageField<Item>("equipped_items", 1));
            RegisterField(LearnedWeaponTypes = new RepeatedInt32Field("learned_weapon_types", 2));

        }
    }
}

#pragma warning restore 1591
