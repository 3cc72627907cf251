/*
 * Returns a page of ReceitaOperacao links. The constructor turns the joined find-all query into a
 * paged query with AdaptadorPaginacao. Handle passes the request straight through as the page
 * request. No further query runs, so the items come back exactly as the paged query yields them.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ConsultaObterTodasReceitasOperacao : QueryHandler<ObterTodasReceitasOperacao, PaginaResultado<ReceitaOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ReceitaOperacao>> findReceitaOperacaoQuery;

        public ConsultaObterTodasReceitasOperacao(FindAllJoinedFactory<ReceitaOperacao> findAllReceitaOperacaoFactory)
        {
            findReceitaOperacaoQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllReceitaOperacaoFactory.Create());
        }

        public Task<PaginaResultado<ReceitaOperacao>> Handle(ObterTodasReceitasOperacao request, CancellationToken cancellationToken)
        {
            // The task is returned without awaiting, so any failure surfaces to whoever awaits it.
            return findReceitaOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
