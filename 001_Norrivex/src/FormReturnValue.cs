namespace Norrivex
{
    /// <summary>
    /// Valore di ritorno di una form modale
    /// </summary>
    public class FormReturnValue
    {
        public bool value;
    }

    public delegate void DelegateVoid();
}
