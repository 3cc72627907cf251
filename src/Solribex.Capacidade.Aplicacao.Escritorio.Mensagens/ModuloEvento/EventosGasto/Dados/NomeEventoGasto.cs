/*
 * Identidade and Nome pair written as a class, so unlike the record-based name types here, equal
 * values do not make two instances equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados
{
    public sealed class NomeEventoGasto
    {
        public NomeEventoGasto(int identidade, string nome)
        {
            Identidade = identidade;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
