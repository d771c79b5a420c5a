/*
 * Declares the static class GestoreFile, which has no members and so adds no behaviour.
 */
namespace Norrivex.GestioneFile
{
    static class GestoreFile
    {
    }
}
