/*
 * Returns a page of NomeEventoSensor items for ObterTodosNomesEventosSensor requests. It runs a
 * names query that the constructor builds from FindAllNamesFactory and wraps with
 * ConverteParaPaginacao. NomeEventoSensorDatabaseAdapter maps rows of that item type.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class ConsultaObterTodosNomesEventosSensor : QueryHandler<ObterTodosNomesEventosSensor, PaginaResultado<NomeEventoSensor>>
    {
        /// <summary>
        /// Created once and reused. It takes the request as its ObterPagina input.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoSensor>> findNamesQuery;

        public ConsultaObterTodosNomesEventosSensor(FindAllNamesFactory<NomeEventoSensor> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeEventoSensor>> Handle(ObterTodosNomesEventosSensor request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
