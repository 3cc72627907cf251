/*
 * Returns one page of implement operations. The constructor turns the injected find-all join query
 * into a paged query once. Each Handle call then passes the request, used as an ObterPagina,
 * together with the cancellation token to that same query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ConsultaObterTodasImplementosOperacao
        : QueryHandler<ObterTodasImplementosOperacao, PaginaResultado<ImplementoOperacao>>
    {
        public ConsultaObterTodasImplementosOperacao(
            FindAllJoinedFactory<ImplementoOperacao> findAllImplementoOperacaoFactory)
        {
            // One converted query serves every request, and which page comes back depends only on
            // the argument passed to Execute.
            findImplementoOperacaoQuery = findAllImplementoOperacaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<ImplementoOperacao>> Handle(ObterTodasImplementosOperacao request, CancellationToken cancellationToken)
        {
            return findImplementoOperacaoQuery.Execute(request, cancellationToken);
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ImplementoOperacao>> findImplementoOperacaoQuery;
    }
}
