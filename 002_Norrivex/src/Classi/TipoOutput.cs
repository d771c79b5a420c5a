/*
 * Enum with five values numbered 0 to 4; CalcoloIdraulico is the default.
 */
namespace Norrivex.Classi {
    public enum TipoOutput {
        CalcoloIdraulico,
        CalcoloStatico,
        PluvialiVerticali,
        PluvialiGrondaie,
        PluvialiScarico
    }
}
