/*
 * Names three ad placements: custom, top and bottom.
 */
namespace AudienceNetwork {
    public enum AdPosition {
        CUSTOM,
        TOP,
        BOTTOM,
    }
}
