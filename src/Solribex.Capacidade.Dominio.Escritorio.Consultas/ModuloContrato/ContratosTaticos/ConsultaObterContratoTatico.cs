/*
 * Loads one tactical contract by its two-part key. The constructor builds the find-one query from
 * the injected factory. Each call to Handle wraps the request's micro-planning and activity
 * identities in an IdentidadeContratoTatico and runs that query with the request's cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterContratoTatico : QueryHandler<ObterContratoTatico, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico>
    {
        private readonly RepositoryQuery<IdentidadeContratoTatico, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico> findOneQuery;

        public ConsultaObterContratoTatico(FindOneJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico,IdentidadeContratoTatico> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico> Handle(ObterContratoTatico request, CancellationToken cancellationToken)
        {
            // The key is built with the micro-planning identity first and the activity identity
            // second, matching the order of the IdentidadeContratoTatico constructor. Swapping the
            // two request values would look up a different contract.
            return await findOneQuery.Execute(new IdentidadeContratoTatico(request.IdentidadeMicroPlanejamento, request.IdentidadeAtividade), null, cancellationToken).NoSync();
        }
    }
}
