/*
 * Counts what refers to one TipoAtividade, using a query that a CountDependentsFactory creates
 * once and each call reuses. The request's integer identity is wrapped in IdentidadeTipoAtividade,
 * the key type that TipoAtividadeDatabaseAdapter turns into a parameter. The result is a
 * SomaReferenciasTipoAtividade, the type that SomaReferenciasTipoAtividadeDatabaseAdapter reads
 * from a row.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure;
using System.Collections.Immutable;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaObterSomaReferenciasTipoAtividade : QueryHandler<ObterSomaReferenciasTipoAtividade, SomaReferenciasTipoAtividade>
    {
        /// <summary>
        /// Takes a single identity and yields a single reference summary for that activity type.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeTipoAtividade, SomaReferenciasTipoAtividade> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoAtividade(CountDependentsFactory<TipoAtividade, IdentidadeTipoAtividade, SomaReferenciasTipoAtividade> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        
        public Task<SomaReferenciasTipoAtividade> Handle(ObterSomaReferenciasTipoAtividade request, CancellationToken cancellationToken)
        {
            // Returns the query's task unawaited. For request.Identidade 5, the query runs with an
            // IdentidadeTipoAtividade whose Valor is 5.
            return calcularReferenciasQuery.Execute(
                new IdentidadeTipoAtividade(request.Identidade),
                cancellationToken
            );
        }
    }
}
