/*
 * Loads one service order by identity and attaches the people responsible for it. Handle runs two
 * queries in sequence. First, the joined find-one query looks up the IdentidadeOrdemServico. Only
 * when that finds a row does a criteria query run over responsible-association rows, filtered on
 * idorderservice equal to the same identity. The association wrappers are unwrapped to their
 * Responsavel values and handed to ComResponsaveis, whose result is returned. Both queries are
 * created once in the constructor and shared by every call.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterOrdemServico : QueryHandler<ObterOrdemServico, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.OrdemServico>
    {
        private readonly RepositoryQuery<IdentidadeOrdemServico, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.OrdemServico> findOneQuery;
        /// <summary>
        /// Each row pairs a responsible person with the id of the order it belongs to. Handle keeps
        /// only the person.
        /// </summary>
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.ResponsavelOrdemServico>[]> obterResponsaveisQuery;

        public ConsultaObterOrdemServico
        (
            FindOneJoinedFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.OrdemServico, IdentidadeOrdemServico
            > findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.ResponsavelOrdemServico>> obterResponsaveisFactory
        )
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.OrdemServico> Handle(ObterOrdemServico request, CancellationToken cancellationToken)
        {
            var ordemServico = await findOneQuery.Execute(new IdentidadeOrdemServico(request.Identidade), cancellationToken).NoSync();
            // A missing order yields null, and the second query is skipped entirely.
            if (ordemServico == null)
                return null;

            // The filter uses the raw request identity. A request for identity 7 therefore matches
            // only association rows whose idorderservice is 7.
            var expression = MatchCriteriaFactory.ColumnEqualsTo("idorderservice", request.Identidade);
            var responsaveis = await obterResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken).NoSync();
            // When no association rows match, Select and ToArray produce an empty array, which is
            // what ComResponsaveis receives.
            return ordemServico.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
