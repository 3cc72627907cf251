/*
 * Returns a page of activity names (NomeAtividade). It reads them with the names-only query rather
 * than the joined activity query, so no responsibles are loaded.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaObterTodosNomesAtividades : QueryHandler<ObterTodosNomesAtividades, PaginaResultado<NomeAtividade>?>
    {
        public ConsultaObterTodosNomesAtividades(FindAllNamesFactory<NomeAtividade> findAllNamesFactory)
        {
            // The names query is made paged once here and reused by every call.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeAtividade>?> findNamesQuery;

        public Task<PaginaResultado<NomeAtividade>?> Handle(
            ObterTodosNomesAtividades request, CancellationToken cancellationToken
        )
        {
            // The request is handed over as the ObterPagina the paged query takes, and the task is
            // returned directly without awaiting.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
