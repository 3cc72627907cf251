/*
 * Returns a page of service orders limited to those under one MicroPlanejamento, with their
 * responsibles attached. The find query comes from FindAllJoinedByParentFactory, keyed by
 * IdentidadeMicroPlanejamento. It is wrapped by AdaptadorPaginacao so that it accepts an
 * ObterPaginaPeloPai, which carries the parent identity plus the page number and size. After the
 * page is read, responsibles are attached through PreencherResponsaveis and
 * OrdemServicoExtensions.ComResponsaveis.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Validation;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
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
    internal sealed class ConsultaObterTodasOrdensServicoPorMicroPlanejamento
        : QueryHandler<ObterTodasOrdensServicoPorMicroPlanejamento, PaginaResultado<Dados.OrdemServico>>
    {
        public ConsultaObterTodasOrdensServicoPorMicroPlanejamento(
            FindAllJoinedByParentFactory<
                Dados.OrdemServico,
                MicroPlanejamento,
                IdentidadeMicroPlanejamento> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<Dados.ResponsavelOrdemServico>> obterResponsaveisFactory)
        {
            // This form of ConverteParaPaginacao also names the parent identity type, because the
            // query's input is a parent-scoped page request, not a plain ObterPagina.
            this.findQuery = AdaptadorPaginacao.ConverteParaPaginacao<IdentidadeMicroPlanejamento, Dados.OrdemServico>(
                findFactory.Create());
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Dados.OrdemServico>> Handle(
            ObterTodasOrdensServicoPorMicroPlanejamento request, CancellationToken cancellationToken)
        {
            // The request's raw micro-planning id is wrapped in IdentidadeMicroPlanejamento and
            // combined with the page number and page size. Unlike the unfiltered listing, the
            // request cannot be passed straight through.
            PaginaResultado<Dados.OrdemServico> pagina
                = await this.findQuery.Execute(
                    new ObterPaginaPeloPai<IdentidadeMicroPlanejamento>(
                        new IdentidadeMicroPlanejamento(request.IdentidadeMicroPlanejamento),
                        request.NumeroPagina,
                        request.TamanhoPagina),
                    cancellationToken).NoSync();

            // With no orders on the page, the responsible query is skipped and the empty page is
            // returned unchanged.
            if (pagina.Itens.Length is 0)
                return pagina;

            // ComResponsaveis rebuilds each order. The query given alongside it takes int ids and
            // returns responsibles paired with an int key.
            pagina = await pagina.PreencherResponsaveis(
                OrdemServicoExtensions.ComResponsaveis,
                this.obterResponsaveisQuery,
                cancellationToken).NoSync();

            return pagina;
        }

        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeMicroPlanejamento>, PaginaResultado<Dados.OrdemServico>> findQuery;
        private readonly RepositoryQuery<
            IEnumerable<int>,
            ResponsavelComAssociacao<Dados.ResponsavelOrdemServico>[]> obterResponsaveisQuery;
    }
}
