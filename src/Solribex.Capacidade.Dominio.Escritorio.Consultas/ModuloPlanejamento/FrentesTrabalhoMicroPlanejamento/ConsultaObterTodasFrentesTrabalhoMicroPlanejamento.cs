/*
 * Returns a page of FrenteTrabalhoMicroPlanejamento records. At construction, the injected
 * find-all joined factory creates a query, and ConverteParaPaginacao turns it into one that takes
 * ObterPagina and yields PaginaResultado. Each Handle call passes the incoming request straight to
 * that paged query along with the cancellation token.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class ConsultaObterTodasFrentesTrabalhoMicroPlanejamento : QueryHandler
        <ObterTodasFrentesTrabalhoMicroPlanejamento, PaginaResultado<FrenteTrabalhoMicroPlanejamento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalhoMicroPlanejamento>>
            findFrenteTrabalhoMicroPlanejamentoQuery;

        public ConsultaObterTodasFrentesTrabalhoMicroPlanejamento(FindAllJoinedFactory
                                                                      <FrenteTrabalhoMicroPlanejamento>
                                                                      findAllFrenteTrabalhoMicroPlanejamentoFactory)
        {
            // The conversion happens once here; Handle depends on the field already being the
            // paged form.
            findFrenteTrabalhoMicroPlanejamentoQuery =
                findAllFrenteTrabalhoMicroPlanejamentoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is handed over as the ObterPagina argument, so its type must stay assignable
        /// to ObterPagina for this call to compile.
        /// </summary>
        public Task<PaginaResultado<FrenteTrabalhoMicroPlanejamento>> Handle(
            ObterTodasFrentesTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken) =>
                findFrenteTrabalhoMicroPlanejamentoQuery.Execute(request, cancellationToken);
    }
}
