/*
 * Returns one page of plannings, each filled in with its responsible people. The constructor
 * adapts a plain find-all query into a paged one and builds a responsible lookup keyed by a
 * collection of integer ids. Handle fetches the page first and then passes it to
 * PreencherResponsaveis, together with PlanejamentoExtensions.ComResponsaveis and that lookup, to
 * produce the final page.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaObterTodasPlanejamentos : QueryHandler<ObterTodosPlanejamentos, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento>> findQuery;

        /// <summary>
        /// Unlike the single-record handler, this lookup takes a collection of ints rather than one
        /// criteria expression.
        /// </summary>
        private readonly RepositoryQuery<System.Collections.Generic.IEnumerable<int>, ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>[]> obterResponsaveisQuery;

        public ConsultaObterTodasPlanejamentos
        (
            FindAllFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento> findFactory,

            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>> obterResponsaveisFactory
        )
        {
            // ConverteParaPaginacao wraps the find-all query so that it accepts an ObterPagina and
            // yields a PaginaResultado. The request is passed to it directly.
            this.findQuery = findFactory.Create().ConverteParaPaginacao();
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento>> Handle(ObterTodosPlanejamentos request, CancellationToken cancellationToken)
        {
            var pagina = await findQuery.Execute(request, cancellationToken).NoSync();
            // An empty page is returned as is, so the responsible lookup never runs with an empty
            // id set.
            if (pagina.Itens.Length == 0)
                return pagina;

            // The page is reassigned because PreencherResponsaveis yields a page rather than
            // changing this one. ComResponsaveis is the function it is given to rebuild each
            // Planejamento.
            pagina = await pagina.PreencherResponsaveis<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>
            (
                PlanejamentoExtensions.ComResponsaveis,
                obterResponsaveisQuery,
                cancellationToken
            ).NoSync();

            return pagina;
        }
    }
}
