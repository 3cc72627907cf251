/*
 * Loads one fleet together with its responsible people using two queries. The joined find-one
 * query fetches the fleet by its IdentidadeFrota. Only when a fleet exists does a second,
 * non-paged query fetch the responsible-person associations whose idfleet equals the requested id.
 * Their people are then copied onto a new Frota through FrotaExtensions.ComResponsaveis.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterFrota : QueryHandler<ObterFrota, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota>
    {
        private readonly RepositoryQuery<IdentidadeFrota, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelFrota>[]> obterResponsaveisQuery;

        public ConsultaObterFrota(
            FindOneJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota, IdentidadeFrota> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelFrota>> obterResponsaveisFactory)
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota> Handle(ObterFrota request, CancellationToken cancellationToken)
        {
            Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota frota = await findOneQuery.Execute(new IdentidadeFrota(request.Identidade), cancellationToken).NoSync();

            // No fleet means null is returned and the responsible-person query is skipped.
            if(frota == null)
                return null;

            // The criteria use the raw request id, the same value wrapped in IdentidadeFrota
            // above; for id 7 this selects associations with idfleet equal to 7.
            MatchCriteriaCollection expression = MatchCriteriaFactory.ColumnEqualsTo("idfleet", request.Identidade);

            ResponsavelComAssociacao<ResponsavelFrota>[] responsaveis = await obterResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken).NoSync();

            // Drops the association's fleet id and keeps only each ResponsavelFrota, in the order
            // the query returned them.
            return frota.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
