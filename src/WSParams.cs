using System;
using System.Data;

namespace SMSSample
{
    /// <summary>
    /// Um destinatário de um envio: a linha do contato, as credenciais e a mensagem.
    /// </summary>
    public struct WSParams
    {
        public DataRow row;
        public string usuario;
        public string senha;
        public string mensagem;
        /// <summary>
        /// Número de sequência mostrado no log.
        /// </summary>
        public Int32 number;
    }
}
