/*
 * Returns one page of fleet activities. The constructor takes the injected find-all join query and
 * uses ConverteParaPaginacao to turn it into a query that accepts an ObterPagina and yields a
 * PaginaResultado. Handle passes the request straight through, so the request type must be usable
 * as an ObterPagina.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class ConsultaObterTodasFrotasAtividade
        : QueryHandler<ObterTodasFrotasAtividade, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade>>
    {
        public ConsultaObterTodasFrotasAtividade(
            FindAllJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade> findAllFrotaAtividadeFactory)
        {
            // One converted query serves every request, because the page request reaches it as the
            // argument of each Execute call.
            findFrotaAtividadeQuery = findAllFrotaAtividadeFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade>> Handle(ObterTodasFrotasAtividade request, CancellationToken cancellationToken)
        {
            return findFrotaAtividadeQuery.Execute(request, cancellationToken);
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade>> findFrotaAtividadeQuery;
    }
}
