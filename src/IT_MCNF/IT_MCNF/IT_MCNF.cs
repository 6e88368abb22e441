/*
 * Adapts the base class for one printer model: the constructor sets the type and drawer code,
 * AcionaGuilhotina sets the cutter code before delegating, FecharCupom passes straight to the
 * base, and Lista joins lines and sends them through LD.
 */
using System;
using System.Collections.Generic;

namespace IT_MCNF
{
    public class IT_MCNF:IT_ABS.DLL_NF
    {
        public IT_MCNF()
            :base()
        {
            DualTipo = 1;
            DualCodGaveta = "#27#112#48#27#48";
        }

        public override bool AcionaGuilhotina()
        {
            DualCodGuilhotina = "#27#17";
            return base.AcionaGuilhotina();
        }

        public override bool FecharCupom(decimal Troco, List<string> MensPromocional, string MsgRodape)
        {
            return base.FecharCupom(Troco, MensPromocional, MsgRodape);
        }

        public override bool Lista(List<string> Linhas)
        {
            string strListaFinal = "";
            foreach (string s in Linhas)
            {
                strListaFinal = strListaFinal + s + "\r\n";
            }
            // Drops the final CRLF, so ["a","b"] becomes "a\r\nb"; an empty list yields "" and the
            // guard skips Remove.
            if (strListaFinal.Length >= 2)
                strListaFinal = strListaFinal.Remove(strListaFinal.Length - 2, 2);
            this.LD(strListaFinal, Convert.ToChar(17));
            // Reports true without checking anything from LD.
            return true;
        }
    }
}
