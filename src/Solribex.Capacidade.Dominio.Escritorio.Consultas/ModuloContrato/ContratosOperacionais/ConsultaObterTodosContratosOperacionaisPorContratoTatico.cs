/*
 * Pages through the operational contracts that belong to one tactical contract. Handle builds the
 * tactical contract's IdentidadeContratoTatico from the request. It wraps that key with the page
 * number and size in an ObterPaginaPeloPai, then runs a find-all-joined-by-parent query. The
 * constructor makes that query paginated once.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterTodosContratosOperacionaisPorContratoTatico
        : QueryHandler<
            ObterTodosContratosOperacionaisPorContratoTatico,
            PaginaResultado<Dados.ContratoOperacional>
        >
    {
        /// <summary>
        /// Keyed by the parent tactical contract rather than by the operational contract, so the
        /// filter is the parent identity plus page settings.
        /// </summary>
        private readonly RepositoryQuery<
            ObterPaginaPeloPai<ModuloContrato.ContratosTaticos.IdentidadeContratoTatico>,
            PaginaResultado<Dados.ContratoOperacional>
        > findQuery;

        public ConsultaObterTodosContratosOperacionaisPorContratoTatico(
            FindAllJoinedByParentFactory<Dados.ContratoOperacional, ContratoTatico, ModuloContrato.ContratosTaticos.IdentidadeContratoTatico> findFactory
        )
        {
            // The two type arguments to ConverteParaPaginacao give the parent key type and the row
            // type. The resulting query expects ObterPaginaPeloPai of IdentidadeContratoTatico.
            findQuery = findFactory.Create().ConverteParaPaginacao<ModuloContrato.ContratosTaticos.IdentidadeContratoTatico, Dados.ContratoOperacional>();
        }

        public async Task<PaginaResultado<Dados.ContratoOperacional>> Handle(
            ObterTodosContratosOperacionaisPorContratoTatico request,
            CancellationToken cancellationToken
        )
        {
            // The parent key receives the micro-planning id first and the activity id second. For
            // example, micro-planning 7, activity 3, page 2 and size 20 become
            // ObterPaginaPeloPai(IdentidadeContratoTatico(7, 3), 2, 20).
            return await findQuery
                .Execute(
                    new ObterPaginaPeloPai<ModuloContrato.ContratosTaticos.IdentidadeContratoTatico>(
                        new ModuloContrato.ContratosTaticos.IdentidadeContratoTatico(
                            request.IdentidadeMicroPlanejamento,
                            request.IdentidadeAtividade
                        ),
                        request.NumeroPagina,
                        request.TamanhoPagina
                    ),
                    cancellationToken
                )
                .NoSync();
        }
    }
}
