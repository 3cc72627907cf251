/*
 * Returns one page of service-order names (NomeOrdemServico values) rather than full orders. The
 * find-all-names query from FindAllNamesFactory is wrapped once by AdaptadorPaginacao so that it
 * accepts an ObterPagina, and Handle runs it with the request as that input.
 */
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Validation;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.Dialects;
using Solribex.Infrastructure.Database.Dialects.Generic;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterTodosNomesOrdensServico
        : QueryHandler<ObterTodosNomesOrdensServico, PaginaResultado<Dados.NomeOrdemServico>>
    {
        public ConsultaObterTodosNomesOrdensServico(
            FindAllNamesFactory<Dados.NomeOrdemServico> findAllNamesFactory)
        {
            // Conversion happens once in the constructor, so the stored field already has the
            // paginated signature.
            this.findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao<Dados.NomeOrdemServico>(
                findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<Dados.NomeOrdemServico>> Handle(
            ObterTodosNomesOrdensServico request, CancellationToken cancellationToken)
        {
            // Unlike the full order listing, no responsibles are loaded here. The task is returned
            // directly instead of being awaited, so any fault surfaces when the caller awaits it.
            return this.findNamesQuery.Execute(request, cancellationToken);
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.NomeOrdemServico>> findNamesQuery;
    }
}
