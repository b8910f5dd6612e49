// Stand-in for the client of the SMS gateway's web service, which can't be had here. It keeps the
// accounts of contas.txt (copied beside the program) and their credits in memory while the program
// runs, and appends each SMS that it delivers to enviados.txt beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace SMSSample.br.com.soldaria
{
    public class SMSService
    {
        private class Conta
        {
            public string senha;
            public int creditos;
            public string recursos;
        }

        private const string ERRO_LOGIN = "1,Usuário ou senha inválidos";
        private static readonly string pasta = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly object trava = new object();
        private static readonly Dictionary<string, Conta> contas = lerContas();

        // Each line of contas.txt: usuario;senha;creditos;recursos. Lines starting with '#' are comments.
        private static Dictionary<string, Conta> lerContas()
        {
            var lista = new Dictionary<string, Conta>();
            foreach (string linha in File.ReadAllLines(Path.Combine(pasta, "contas.txt")))
            {
                if (linha.Trim() == "" || linha.StartsWith("#")) continue;
                string[] campos = linha.Split(';');
                lista[campos[0]] = new Conta { senha = campos[1], creditos = Convert.ToInt32(campos[2]), recursos = campos[3] };
            }
            return lista;
        }

        private static Conta autenticar(string usuario, string senha)
        {
            Conta conta;
            return usuario != null && contas.TryGetValue(usuario, out conta) && conta.senha == senha ? conta : null;
        }

        public string recursos(string usuario, string senha)
        {
            Conta conta = autenticar(usuario, senha);
            return conta == null ? ERRO_LOGIN : conta.recursos;
        }

        public string creditos(string usuario, string senha)
        {
            Conta conta = autenticar(usuario, senha);
            lock (trava) return conta == null ? ERRO_LOGIN : "0|OK|" + conta.creditos;
        }

        public string enviarSMS(string ddd, string celular, string mensagem, string usuario, string senha)
        {
            Conta conta = autenticar(usuario, senha);
            return conta == null ? ERRO_LOGIN : entregar(conta, ddd, celular, mensagem);
        }

        // listaDddCelular holds DDD and mobile together, one destination per '|'-separated field.
        // The stand-in delivers at once, so agendamento is not kept.
        public string enviarListaSMS(string listaDddCelular, string mensagem, string usuario, string senha, string agendamento)
        {
            Conta conta = autenticar(usuario, senha);
            if (conta == null) return ERRO_LOGIN;
            string[] destinos = listaDddCelular.Split('|');
            string resp = "ARRAY|" + destinos.Length;
            foreach (string destino in destinos)
            {
                int n = Math.Min(2, destino.Length);
                string codigo = entregar(conta, destino.Substring(0, n), destino.Substring(n), mensagem).Split(',')[0];
                // Country code 55, then the destination as it was given, and its code.
                resp += "|55" + destino + "=" + codigo;
            }
            return resp;
        }

        private static string entregar(Conta conta, string ddd, string celular, string mensagem)
        {
            if (!Regex.IsMatch(ddd, @"^\d{2}$") || !Regex.IsMatch(celular, @"^\d{8,9}$"))
            {
                return "2,Destino inválido";
            }
            lock (trava)
            {
                if (conta.creditos <= 0) return "3,Créditos insuficientes";
                conta.creditos--;
                File.AppendAllText(Path.Combine(pasta, "enviados.txt"), ddd + ";" + celular + ";" + mensagem + Environment.NewLine);
            }
            return "0,Mensagem enviada";
        }
    }
}
