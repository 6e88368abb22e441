/*
 * Writes printer output by appending text and raw bytes to the path in Porta. Subclasses implement
 * Lista, and FecharCupom chains Lista, the cutter code and the drawer code, stopping at the first
 * step that returns false.
 */
using System.Collections.Generic;
using System.IO;

namespace IT_ABS
{
    public abstract class DLL_NF
    {
        public string Porta;
        public string DualCodGaveta;
        public string DualCodGuilhotina;
        public int DualTipo;

        public void LD(string Texto, char Modo)
        {
            File.AppendAllText(Porta, Modo + Texto + "\r\n");
        }

        private bool EnviaCodigo(string Codigo)
        {
            // Drops the first character and parses each '#'-separated piece as one byte, so
            // "#27#109" writes 27 then 109; a non-numeric piece or one over 255 makes byte.Parse
            // throw.
            foreach (string s in Codigo.Substring(1).Split('#'))
                using (Stream f = File.Open(Porta, FileMode.Append)) f.WriteByte(byte.Parse(s));
            return true;
        }

        public virtual bool AcionaGuilhotina()
        {
            return EnviaCodigo(DualCodGuilhotina);
        }

        public virtual bool FecharCupom(decimal Troco, List<string> MensPromocional, string MsgRodape)
        {
            List<string> Linhas = new List<string>(MensPromocional) { MsgRodape };
            // The change line goes first, ahead of the promotional lines and the footer.
            Linhas.Insert(0, "TROCO: " + Troco.ToString("N2"));
            return Lista(Linhas) && AcionaGuilhotina() && EnviaCodigo(DualCodGaveta);
        }

        public abstract bool Lista(List<string> Linhas);
    }
}
