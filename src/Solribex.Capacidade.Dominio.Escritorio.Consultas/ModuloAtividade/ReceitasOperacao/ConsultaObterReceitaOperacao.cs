/*
 * Looks up a single ReceitaOperacao by its two-part identity. The key is built from the request's
 * Receita and Operacao values and run through a find-one query that a FindOneJoinedFactory creates
 * once in the constructor.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using System.Collections.Immutable;
using Solribex.Infrastructure;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ConsultaObterReceitaOperacao : QueryHandler<ObterReceitaOperacao, ReceitaOperacao>
    {
        /// <summary>
        /// Keyed by IdentidadeReceitaOperacao, so both parts of the identity must be supplied on
        /// every lookup.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeReceitaOperacao, ReceitaOperacao> findOneQuery;

        public ConsultaObterReceitaOperacao(FindOneJoinedFactory<ReceitaOperacao, IdentidadeReceitaOperacao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }
        
        /// <summary>
        /// Builds the identity in the order Receita then Operacao, awaits the query through NoSync
        /// and returns whatever it yields unchanged.
        /// </summary>
        public async Task<ReceitaOperacao> Handle(ObterReceitaOperacao request, CancellationToken cancellationToken)
        {
            return await findOneQuery.Execute(
                new IdentidadeReceitaOperacao(request.Receita, request.Operacao),
                cancellationToken
            ).NoSync();
        }
    }
}
