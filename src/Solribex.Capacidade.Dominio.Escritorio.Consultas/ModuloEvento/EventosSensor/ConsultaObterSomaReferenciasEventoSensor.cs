/*
 * Answers ObterSomaReferenciasEventoSensor with a SomaReferenciasEventoSensor produced by a
 * database query. ConsultaObterSomaReferenciasEventoOcupacao, by contrast, builds its result
 * without one. The constructor gets the query from a CountDependentsFactory typed on EventoSensor,
 * the IdentidadeEventoSensor key and the result type. Handle wraps request.Identidade in that key
 * and runs it.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class ConsultaObterSomaReferenciasEventoSensor : QueryHandler<ObterSomaReferenciasEventoSensor, SomaReferenciasEventoSensor>
    {
        /// <summary>
        /// An IdentidadeEventoSensor goes in and a SomaReferenciasEventoSensor comes out.
        /// SomaReferenciasEventoSensorDatabaseAdapter maps rows to that result type.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeEventoSensor, SomaReferenciasEventoSensor> calcularReferenciasQuery;


        public ConsultaObterSomaReferenciasEventoSensor(CountDependentsFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor, IdentidadeEventoSensor, SomaReferenciasEventoSensor> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasEventoSensor> Handle(ObterSomaReferenciasEventoSensor request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeEventoSensor(request.Identidade), cancellationToken);
    }
}
