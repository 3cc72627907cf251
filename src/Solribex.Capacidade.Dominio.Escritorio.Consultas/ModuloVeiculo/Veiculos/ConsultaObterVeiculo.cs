/*
 * Fetches a single vehicle by id. Handle wraps the requested id in an IdentidadeVeiculo, which
 * VeiculoDatabaseAdapter binds as the idvehicle parameter, and runs a find-one query over joined
 * data built once in the constructor. The same adapter builds the returned vehicle with its
 * company, fleet and work front.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterVeiculo
        : QueryHandler<ObterVeiculo, Dados.Veiculo>
    {
        private readonly RepositoryQuery<IdentidadeVeiculo,Dados.Veiculo> findQuery;

        public ConsultaObterVeiculo(
            FindOneJoinedFactory<Dados.Veiculo,IdentidadeVeiculo> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        public Task<Dados.Veiculo>
            Handle(ObterVeiculo request, CancellationToken cancellationToken)
        {
            // A new key object is made per request, while the query itself is shared.
            return findQuery.Execute(new IdentidadeVeiculo(request.Identidade),
                cancellationToken);
        }
    }
}
