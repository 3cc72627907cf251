/*
 * Serves one page of work-front names. The names query from the injected factory is adapted for
 * paging once, at construction. Handle passes the request directly as the page description and
 * returns the query's task without further processing or a second lookup.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterTodosNomesFrentesTrabalho : QueryHandler<ObterTodosNomesFrentesTrabalho, PaginaResultado<NomeFrenteTrabalho>>
    {
        public ConsultaObterTodosNomesFrentesTrabalho(FindAllNamesFactory<NomeFrenteTrabalho> findAllNamesFactory)
        {
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeFrenteTrabalho>> Handle(ObterTodosNomesFrentesTrabalho request, CancellationToken cancellationToken)
        {
            // Unlike the full work-front listing, no responsible people are attached here, so the
            // page holds only NomeFrenteTrabalho values.
            return this.findNamesQuery.Execute(request, cancellationToken);
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeFrenteTrabalho>> findNamesQuery;
    }
}
