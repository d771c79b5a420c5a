namespace Norrivex
{
    /// <summary>
    /// Tipi di utente, come salvati in Utente.tipo e TipiUtente.tipo_utente
    /// </summary>
    public static class UserType
    {
        public const string Interno = "Interno";
        public const string Agente = "Agente";
        public const string Generico = "Generico";
    }
}
