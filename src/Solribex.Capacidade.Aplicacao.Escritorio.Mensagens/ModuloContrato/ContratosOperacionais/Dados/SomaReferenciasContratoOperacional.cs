/*
 * Immutable result holding a service order identity, an operation identity and two long counts
 * fixed by the constructor.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed class SomaReferenciasContratoOperacional
    {
        /// <summary>
        /// The referenciaMissao and referenciaReceita arguments become NumeroMissoes and
        /// NumeroReceitas; both are long, so swapping them still compiles.
        /// </summary>
        public SomaReferenciasContratoOperacional(int idordemservico, int idoperacao, long referenciaMissao, long referenciaReceita)
        {
            IdentidadeOrdemServico = idordemservico;
            IdentidadeOperacao = idoperacao;
            NumeroMissoes = referenciaMissao;
            NumeroReceitas = referenciaReceita;
        }

        public int IdentidadeOrdemServico { get; }

        public int IdentidadeOperacao { get; }

        public long NumeroMissoes { get; }

        public long NumeroReceitas { get; }
    }
}
