/*
 * Immutable identity and name pair for the planning reference.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed class PlanejamentoContratoEstrategico
    {
        /// <summary>
        /// As a plain class, two instances with equal values are still unequal.
        /// </summary>
        public PlanejamentoContratoEstrategico(int id, string nome)
        {
            Identidade = id;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
