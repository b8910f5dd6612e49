using SMSSample.br.com.soldaria;

namespace SMSSample
{
    /// <summary>
    /// Entrega ao Form2 o cliente do WebService de SMS.
    /// </summary>
    public static class ServiceFactory
    {
        public static SMSService Get()
        {
            return new SMSService();
        }
    }
}
