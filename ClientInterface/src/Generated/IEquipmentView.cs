/*
 * Exposes the equipped items and the learned weapon types as integers.
 */
namespace ClientInterface.Generated
{
    public interface IEquipmentView : IView
    {
        RepeatedMessageField<Item> EquippedItems { get; }
        RepeatedInt32Field LearnedWeaponTypes { get; }
    }
}
