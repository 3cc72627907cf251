/*
 * Returns one page of NomeTipoEventoSensor entries, an id and name per type. The
 * FindAllNamesFactory query is adapted once by ConverteParaPaginacao to accept ObterPagina input
 * and yield a PaginaResultado.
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
    internal sealed class ConsultaObterTodosNomesTiposEventoSensor :
        QueryHandler<ObterTodosNomesTiposEventoSensor, PaginaResultado<NomeTipoEventoSensor>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoEventoSensor>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoSensor(FindAllNamesFactory<NomeTipoEventoSensor> findAllNamesFactory)
        {
            // Building and converting the query here means a single paged query instance serves
            // every request.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeTipoEventoSensor>> Handle(
            ObterTodosNomesTiposEventoSensor request,
            CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
