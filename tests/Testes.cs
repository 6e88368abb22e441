/*
 * Runs each job against a new IT_MCNF that writes to a temporary file. A job passes only if it
 * returns true and the file then holds exactly the expected text; the failure count is the exit
 * code.
 */
#:project ../src/IT_MCNF/IT_MCNF/IT_MCNF.csproj
int Passou = 0, Falhou = 0;
void Confere(Func<IT_MCNF.IT_MCNF, bool> Job, string Esperado)
{
    string Porta = Path.GetTempFileName();
    if (Job(new IT_MCNF.IT_MCNF { Porta = Porta }) && File.ReadAllText(Porta) == Esperado)
        Passou++;
    else
        Falhou++;
}
Confere(I => I.Lista(new List<string> { "A", "B" }), "\u0011A\r\nB\r\n");
Confere(I => I.AcionaGuilhotina(), "\u001b\u0011");
Confere(I => I.FecharCupom(2.5m, new List<string> { "X" }, "Fim"), "\u0011TROCO: " + 2.5m.ToString("N2") + "\r\nX\r\nFim\r\n\u001b\u0011\u001bp0\u001b0");
Console.WriteLine(Passou + " passed, " + Falhou + " failed");
return Falhou;
