/*
 * Fetches a single vehicle checklist item by its numeric identity. The joined find-one query is
 * created once in the constructor. Each Handle call wraps request.Identidade in an
 * IdentidadeItemChecklistVeiculo, which ItemChecklistVeiculoDatabaseAdapter turns into the
 * idvehiclechecklistitem parameter, and then runs the query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterItemChecklistVeiculo : QueryHandler<ObterItemChecklistVeiculo, ItemChecklistVeiculo>
    {
        private readonly RepositoryQuery<IdentidadeItemChecklistVeiculo, ItemChecklistVeiculo> findQuery;

        public ConsultaObterItemChecklistVeiculo(FindOneJoinedFactory<ItemChecklistVeiculo,IdentidadeItemChecklistVeiculo> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        public Task<ItemChecklistVeiculo> Handle(ObterItemChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // For a request with Identidade 5, the query receives
            // IdentidadeItemChecklistVeiculo(5), and with it the parameter idvehiclechecklistitem
            // = 5.
            return findQuery.Execute(new IdentidadeItemChecklistVeiculo(request.Identidade), cancellationToken);
        }
    }
}
