/*
 * Loads one operational-contract recipe by its three-part key. The constructor builds the find-one
 * query from the injected factory. Each call packs the request's recipe, service-order and
 * operation identities into an IdentidadeReceitaContratoOperacional and runs the query with the
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ConsultaObterReceitaContratoOperacional : QueryHandler<ObterReceitaContratoOperacional, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>
    {
        private readonly RepositoryQuery<IdentidadeReceitaContratoOperacional, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional> findOneQuery;

        public ConsultaObterReceitaContratoOperacional(FindOneJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional, IdentidadeReceitaContratoOperacional> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional> Handle(ObterReceitaContratoOperacional request, CancellationToken cancellationToken)
        {
            // The key follows the constructor order recipe, service order, operation.
            // ReceitaContratoOperacionalDatabaseAdapter.ToDbParameters turns the three values into
            // the idrecipe, idorderservice and idoperation parameters, so mixing up the order
            // would match the wrong columns.
            return await findOneQuery.Execute(new IdentidadeReceitaContratoOperacional(request.IdentidadeReceita, request.IdentidadeOrdemServico, request.IdentidadeOperacao), cancellationToken).NoSync();
        }
    }
}
