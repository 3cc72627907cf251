/*
 * Returns a page of FrenteTrabalhoOrdemServico records. The constructor takes the find-all joined
 * query from the factory and converts it once with ConverteParaPaginacao into a paged query over
 * ObterPagina. Handle forwards each request and cancellation token to that query unchanged.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class ConsultaObterTodasFrentesTrabalhoOrdemServico : QueryHandler
        <ObterTodasFrentesTrabalhoOrdemServico, PaginaResultado<FrenteTrabalhoOrdemServico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalhoOrdemServico>>
            findFrenteTrabalhoOrdemServicoQuery;

        public ConsultaObterTodasFrentesTrabalhoOrdemServico(FindAllJoinedFactory<FrenteTrabalhoOrdemServico>
                                                                 findAllFrenteTrabalhoOrdemServicoFactory)
        {
            // Stored already converted, so Handle does no per-call setup.
            findFrenteTrabalhoOrdemServicoQuery =
                findAllFrenteTrabalhoOrdemServicoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed as the ObterPagina argument, so its type must remain assignable to
        /// ObterPagina.
        /// </summary>
        public Task<PaginaResultado<FrenteTrabalhoOrdemServico>> Handle(ObterTodasFrentesTrabalhoOrdemServico request,
            CancellationToken cancellationToken) =>
                findFrenteTrabalhoOrdemServicoQuery.Execute(request, cancellationToken);
    }
}
