using System;
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.DependencyInversion.Threading;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterFrenteTrabalho : QueryHandler<ObterFrenteTrabalho, FrenteTrabalho>
    {
        private readonly RepositoryQuery<IdentidadeFrenteTrabalho, FrenteTrabalho> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelFrenteTrabalho>[]> obterResponsaveisQuery;

        public ConsultaObterFrenteTrabalho(
            FindOneFactory<FrenteTrabalho, IdentidadeFrenteTrabalho> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelFrenteTrabalho>> obterResponsaveisFactory
        )
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<FrenteTrabalho> Handle(ObterFrenteTrabalho request, System.Threading.CancellationToken cancellationToken)
        {
            FrenteTrabalho frenteTrabalho = await findOneQuery
                .Execute(new IdentidadeFrenteTrabalho(request.Identidade), cancellationToken)
                .NoSync();

            if (frenteTrabalho is null)
                return null;

            MatchCriteriaCollection expression = MatchCriteriaFactory.ColumnEqualsTo("idworkfront", request.Identidade);

            ResponsavelComAssociacao<ResponsavelFrenteTrabalho>[] responsaveis = await obterResponsaveisQuery
                .Execute(new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken)
                .NoSync();

            return frenteTrabalho.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
