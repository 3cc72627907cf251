/*
 * Returns maintenance event types in pages. The constructor turns the injected factory's find-all
 * query into a paged one with ConverteParaPaginacao and keeps only the paged form. Handle forwards
 * each request as the ObterPagina that query expects.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class ConsultaObterTodasTiposEventoManutencao : QueryHandler<ObterTodasTiposEventoManutencao,
           PaginaResultado<DataTransfer.TipoEventoManutencao>>
    {
        /// <summary>
        /// The query takes ObterPagina rather than the request type, which is why Handle can only
        /// pass the request if it is usable as an ObterPagina.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DataTransfer.TipoEventoManutencao>> findTipoEventoManutencaoQuery;
        public ConsultaObterTodasTiposEventoManutencao(FindAllFactory<DataTransfer.TipoEventoManutencao> findAllTipoEventoManutencaoFactory)
        {
            findTipoEventoManutencaoQuery = findAllTipoEventoManutencaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<DataTransfer.TipoEventoManutencao>> Handle(ObterTodasTiposEventoManutencao request,
                                                                               CancellationToken cancellationToken)
            => findTipoEventoManutencaoQuery.Execute(request, cancellationToken);
    }
}
