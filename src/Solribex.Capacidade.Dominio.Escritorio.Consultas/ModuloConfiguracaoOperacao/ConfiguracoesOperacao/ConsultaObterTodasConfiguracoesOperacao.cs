/*
 * Returns one page of full ConfiguracaoOperacao records for an ObterTodasConfiguracoesOperacao
 * request.
 */
using JetBrains.Annotations;

using System.Threading;
using System.Threading.Tasks;

using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaObterTodasConfiguracoesOperacao : QueryHandler<ObterTodasConfiguracoesOperacao, PaginaResultado<ConfiguracaoOperacao>>
    {
        public ConsultaObterTodasConfiguracoesOperacao([NotNull] FindAllJoinedFactory<ConfiguracaoOperacao> findAllConfiguracaoOperacaoFactory)
        {
            // ConverteParaPaginacao turns the joined find-all query into one that takes
            // ObterPagina page parameters and returns a PaginaResultado, and this conversion
            // happens only once, at construction.
            this.findConfiguracaoOperacaoQuery = findAllConfiguracaoOperacaoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request itself is passed as the ObterPagina argument, so its page settings decide
        /// which slice comes back, and the request type must stay usable as ObterPagina for this
        /// call to compile.
        /// </summary>
        public Task<PaginaResultado<ConfiguracaoOperacao>> Handle([NotNull] ObterTodasConfiguracoesOperacao request, CancellationToken cancellationToken)
        {
            return this.findConfiguracaoOperacaoQuery.Execute(request, cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<ObterPagina, PaginaResultado<ConfiguracaoOperacao>> findConfiguracaoOperacaoQuery;
    }
}
