/*
 * Enum with three values, Apri, Stampa and Visualizza, numbered 0, 1 and 2.
 */
namespace Norrivex.Classi {
    public enum AzionePdf {
        Apri,
        Stampa,
        Visualizza
    }
}
