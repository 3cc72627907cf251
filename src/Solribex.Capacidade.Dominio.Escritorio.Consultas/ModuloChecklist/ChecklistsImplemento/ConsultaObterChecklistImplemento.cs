/*
 * Loads one implement checklist by id for ObterChecklistImplemento. Unlike the joined query used
 * for implement types, this is a plain find-one query, built once from FindOneFactory. Each
 * request wraps its integer identity in IdentidadeChecklistImplemento, the key type that query is
 * parameterized by, and the awaited result is returned unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento
{
    internal sealed class ConsultaObterChecklistImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterChecklistImplemento, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento>
    {
        private readonly RepositoryQuery<IdentidadeChecklistImplemento, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento> findOneQuery;

        public ConsultaObterChecklistImplemento(FindOneFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento, IdentidadeChecklistImplemento> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento> Handle(ObterChecklistImplemento request, CancellationToken cancellationToken)
        {
            // The key is built fresh on each call from request.Identidade. No check for a missing
            // row is made here, so what an unknown id returns depends on the query.
            return await findOneQuery.Execute(new IdentidadeChecklistImplemento(request.Identidade), cancellationToken).NoSync();
        }
    }
}
