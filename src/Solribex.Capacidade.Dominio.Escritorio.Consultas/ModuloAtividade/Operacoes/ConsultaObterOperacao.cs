/*
 * Loads one operation by its identity and attaches its responsible parties. Handle runs the
 * single-row lookup first; when that yields null, the handler returns null and makes no second
 * query. Otherwise a non-paged query filtered on the idoperation column fetches the associations,
 * and only their Responsavel parts are passed to ComResponsaveis to form the result.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterOperacao : QueryHandler<ObterOperacao, Operacao>
    {
        private readonly RepositoryQuery<IdentidadeOperacao, Operacao> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelOperacao>[]> obterResponsaveisQuery;

        public ConsultaObterOperacao(
            FindOneJoinedFactory<Operacao, IdentidadeOperacao> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelOperacao>> obterResponsaveisFactory
        )
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Operacao> Handle(ObterOperacao request, CancellationToken cancellationToken)
        {
            var operacao = (await findOneQuery.Execute(new IdentidadeOperacao(request.Identidade), cancellationToken).NoSync());

            if (operacao == null)
                return null;

            // The filter uses the raw request identity, the same value wrapped in
            // IdentidadeOperacao for the lookup above, so both queries target the same operation.
            var criterioConsulta = MatchCriteriaFactory.ColumnEqualsTo("idoperation", request.Identidade);

            var responsaveis = await obterResponsaveisQuery
                .Execute(new NonPagedFindAllWithCriteriaRequest(criterioConsulta), cancellationToken).NoSync();

            // An operation with no associations still gets ComResponsaveis, with an empty array.
            return operacao.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
