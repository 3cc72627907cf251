/*
 * Immutable composite key of planning and activity type identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed class SomaReferenciasContratoEstrategico
    {
        /// <summary>
        /// It carries only the key pair and no counts; equality is by reference, since it is a
        /// plain class.
        /// </summary>
        public SomaReferenciasContratoEstrategico(int idplanejamento, int idtipoatividade)
        {
            IdentidadePlanejamento = idplanejamento;
            IdentidadeTipoAtividade = idtipoatividade;
        }

        public int IdentidadePlanejamento { get; }

        public int IdentidadeTipoAtividade { get; }
    }
}
