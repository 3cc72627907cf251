/*
 * Pages through EventoSensor results for ObterTodosEventosSensor requests. A find-all query from
 * FindAllJoinedFactory is built once in the constructor. ConverteParaPaginacao converts it into
 * one that takes an ObterPagina and returns a PaginaResultado. Handle passes the request straight
 * in as that ObterPagina.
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
    internal sealed class ConsultaObterTodosEventosSensor : QueryHandler<ObterTodosEventosSensor, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor>> findEventoSensorQuery;

        public ConsultaObterTodosEventosSensor(FindAllJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor> findAllEventoSensorFactory)
        {
            findEventoSensorQuery = findAllEventoSensorFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// For this call to compile, ObterTodosEventosSensor must convert to ObterPagina. No other
        /// value from the request is read here.
        /// </summary>
        public Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor>> Handle(ObterTodosEventosSensor request, CancellationToken cancellationToken) =>
            findEventoSensorQuery.Execute(request, cancellationToken);
    }
}
