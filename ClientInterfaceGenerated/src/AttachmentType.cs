/*
 * Names the two attachment kinds: an item or a location.
 */
namespace ClientInterface.Generated {
    public enum AttachmentType {
        Item,

        Location,
    }
}
