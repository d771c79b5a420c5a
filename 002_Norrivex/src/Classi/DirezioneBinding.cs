/*
 * Enum with two values; VersoControlli is 0 and so the default value.
 */
namespace Norrivex.Classi {
    public enum DirezioneBinding {
        VersoControlli,
        VersoDataTable
    }
}
