/*
 * Immutable identity and name pair for the activity type reference.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed class TipoAtividadeContratoEstrategico
    {
        /// <summary>
        /// As a plain class, equality is by reference rather than by these values.
        /// </summary>
        public TipoAtividadeContratoEstrategico(int id, string nome)
        {
            Identidade = id;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
