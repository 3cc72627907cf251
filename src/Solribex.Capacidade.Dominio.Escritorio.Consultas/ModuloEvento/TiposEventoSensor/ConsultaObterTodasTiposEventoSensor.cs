/*
 * Returns one page of TipoEventoSensor records. The find-all query from FindAllFactory is wrapped
 * once with ConverteParaPaginacao from AdaptadorPaginacao, so it takes an ObterPagina and yields a
 * PaginaResultado.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class ConsultaObterTodasTiposEventoSensor : QueryHandler<ObterTodasTiposEventoSensor, PaginaResultado<TipoEventoSensor>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoEventoSensor>> findTipoEventoSensorQuery;

        public ConsultaObterTodasTiposEventoSensor(FindAllFactory<TipoEventoSensor> findAllTipoEventoSensorFactory)
        {
            // Conversion happens once in the constructor, so every request reuses the same paged
            // query.
            findTipoEventoSensorQuery = findAllTipoEventoSensorFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed as the ObterPagina argument, so ObterTodasTiposEventoSensor must
        /// be or convert to one. Its paging values go straight to the query.
        /// </summary>
        public Task<PaginaResultado<TipoEventoSensor>> Handle(ObterTodasTiposEventoSensor request, CancellationToken cancellationToken) =>
            findTipoEventoSensorQuery.Execute(request, cancellationToken);
    }
}
