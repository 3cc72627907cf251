/*
 * Provides the step that attaches responsibles to an order after the main query has read it.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal static class OrdemServicoExtensions
    {
        public static Dados.OrdemServico ComResponsaveis(this Dados.OrdemServico ordemServico, Dados.ResponsavelOrdemServico[] responsaveis)
        {
            // A new OrdemServico is built with every other field copied unchanged, so the given
            // instance is left as it was.
            return new Dados.OrdemServico(
                ordemServico.MicroPlanejamento,
                ordemServico.Identidade,
                ordemServico.Nome,
                ordemServico.NomeCurto,
                ordemServico.DataCriacao,
                responsaveis);
        }
    }
}
