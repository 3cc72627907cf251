/*
 * Loads one company by its identifier and attaches its responsible people. Handle first runs the
 * find-one query. Only when a company comes back does it build an idcompany equality criterion and
 * run the joined lookup. It then returns a copy of the company carrying the people taken from the
 * association rows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterEmpresa : QueryHandler<ObterEmpresa, Empresa>
    {
        private readonly RepositoryQuery<IdentidadeEmpresa, Empresa> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelEmpresa>[]> obterResponsaveisQuery;

        public ConsultaObterEmpresa(
            FindOneFactory<Empresa, IdentidadeEmpresa> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelEmpresa>> obterResponsaveisFactory
        )
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Empresa> Handle(ObterEmpresa request, System.Threading.CancellationToken cancellationToken)
        {
            Empresa empresa = await findOneQuery
                .Execute(new IdentidadeEmpresa(request.Identidade), cancellationToken)
                .NoSync();

            // A missing company ends the request here, so the responsibles query never runs and
            // the caller receives null.
            if (empresa is null)
                return null;

            MatchCriteriaCollection expression = MatchCriteriaFactory.ColumnEqualsTo("idcompany", request.Identidade);

            ResponsavelComAssociacao<ResponsavelEmpresa>[] responsaveis = await obterResponsaveisQuery
                .Execute(new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken)
                .NoSync();

            // Each row wraps a person together with its company link, and only the person is kept.
            // ComResponsaveis returns a new Empresa instead of changing the one that was found.
            return empresa.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
