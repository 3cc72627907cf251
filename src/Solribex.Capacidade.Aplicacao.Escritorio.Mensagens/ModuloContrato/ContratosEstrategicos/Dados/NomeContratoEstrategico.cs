/*
 * Immutable name result keyed by planning and activity type identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed class NomeContratoEstrategico
    {
        /// <summary>
        /// It has no identity of its own; the two ids together form the key used by
        /// ObterContratoEstrategico.
        /// </summary>
        public NomeContratoEstrategico(int idplanejamento, int idtipoatividade, string nome)
        {
            IdentidadePlanejamento = idplanejamento;
            IdentidadeTipoAtividade = idtipoatividade;
            Nome = nome;
        }

        public int IdentidadePlanejamento { get; }

        public int IdentidadeTipoAtividade { get; }

        public string Nome { get; }
    }
}
