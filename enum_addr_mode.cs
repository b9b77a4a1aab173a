/*
 * Names five address-assignment modes, stored as byte values zero through four.
 */
namespace BELMEFEN {
    public enum enum_addr_mode : byte {
        AutoIP,
        BOOTP,
        RARP,
        DHCP,
        Manual
    }
}
