/*
 * Groups thirteen string fields and fifty-nine double fields into one mutable value type with no
 * methods. Assigning it or passing it by value copies all seventy-two fields, so changes to a copy
 * never reach the original.
 */
namespace Norrivex.Classi {
    public struct rep_sta {
        /// <summary>
        /// In default(rep_sta) or new rep_sta(), every string field is null rather than empty, so
        /// code that reads these fields must handle null.
        /// </summary>
        public string mat;
        public string F29;
        public string F33;
        public string F48;
        public string F86;
        public string F98;
        public string F99;
        public string F107;
        public string F23;
        public string F24;
        public string F78;
        public string F109;
        public string nome;
        /// <summary>
        /// Every double field starts at 0.0 in a default instance, so an unset field looks the same
        /// as a real zero.
        /// </summary>
        public double F6;
        public double F12;
        public double F13;
        public double F14;
        public double F21;
        public double F22;
        public double F25;
        public double F26;
        public double F27;
        public double F28;
        public double F30;
        public double F31;
        public double F32;
        public double F36;
        public double F37;
        public double F40;
        public double F41;
        public double F45;
        /// <summary>
        /// F38 and F39 come after F45, so the field order does not follow the numbers in the names.
        /// </summary>
        public double F38;
        public double F39;
        public double F49;
        public double F50;
        public double F51;
        public double F52;
        public double F55;
        public double F56;
        public double F57;
        public double F58;
        public double F59;
        public double F61;
        public double F70;
        public double F73;
        public double F74;
        public double F75;
        public double F76;
        public double F77;
        public double F81;
        public double F82;
        public double F83;
        public double F84;
        public double F85;
        public double F89;
        public double F90;
        public double F91;
        public double F92;
        public double F93;
        public double F94;
        public double F97;
        public double F103;
        public double F104;
        public double F106;
        public double F108;
        public double F112;
        public double F116;
        public double F117;
        public double F118;
        public double F119;
        public double F120;
        public double F121;
    }
}
