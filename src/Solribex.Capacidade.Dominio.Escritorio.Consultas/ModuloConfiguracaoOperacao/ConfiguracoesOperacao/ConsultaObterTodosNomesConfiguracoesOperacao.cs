/*
 * Returns one page of NomeConfiguracaoOperacao entries, rather than full configurations, for an
 * ObterTodosNomesConfiguracoesOperacao request.
 */
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaObterTodosNomesConfiguracoesOperacao : QueryHandler<ObterTodosNomesConfiguracoesOperacao, PaginaResultado<NomeConfiguracaoOperacao>>
    {
        public ConsultaObterTodosNomesConfiguracoesOperacao([NotNull] FindAllNamesFactory<NomeConfiguracaoOperacao> findAllNamesFactory)
        {
            // The names query is converted to paginated form once here, so every Handle call
            // reuses the same paged query.
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request doubles as the ObterPagina parameters, nothing else in it is read here, and
        /// the PaginaResultado comes straight from the query task.
        /// </summary>
        public Task<PaginaResultado<NomeConfiguracaoOperacao>> Handle([NotNull] ObterTodosNomesConfiguracoesOperacao request, CancellationToken cancellationToken)
        {
            return this.findNamesQuery.Execute(request, cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeConfiguracaoOperacao>> findNamesQuery;
    }
}
