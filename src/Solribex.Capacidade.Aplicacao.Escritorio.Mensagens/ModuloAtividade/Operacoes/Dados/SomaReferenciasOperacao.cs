/*
 * Operation identity with five 64-bit counts of records that refer to it: implement links,
 * operational contracts, configurations, responsibles and recipes.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed class SomaReferenciasOperacao
    {
        /// <summary>
        /// The five long parameters share one type, so positional callers must keep this order.
        /// somaOperacoesConfiguracao fills NumeroConfiguracoesOperacao, and
        /// somaResponsaveisOperacao fills NumeroResponsaveis.
        /// </summary>
        public SomaReferenciasOperacao(int idOperacao, long somaImplementosOperacao, long somaContratosOperacionais, long somaOperacoesConfiguracao, long somaResponsaveisOperacao, long somaReceitasOperacao)
        {
            Identidade = idOperacao;
            NumeroImplementosOperacao = somaImplementosOperacao;
            NumeroContratosOperacionais = somaContratosOperacionais;
            NumeroConfiguracoesOperacao = somaOperacoesConfiguracao;
            NumeroResponsaveis = somaResponsaveisOperacao;
            NumeroReceitasOperacao = somaReceitasOperacao;
        }

        public int Identidade { get; }

        public long NumeroImplementosOperacao { get; }

        public long NumeroContratosOperacionais { get; }

        public long NumeroConfiguracoesOperacao { get; }

        public long NumeroResponsaveis { get; }

        public long NumeroReceitasOperacao { get; }
    }
}
