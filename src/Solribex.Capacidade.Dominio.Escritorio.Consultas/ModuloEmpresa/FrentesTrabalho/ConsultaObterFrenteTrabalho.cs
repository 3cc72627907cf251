/*
 * Loads one work front by its integer identity and then attaches its responsible people. Handle
 * first runs a find-one query. Only if a record comes back does it run a second, unpaged query
 * filtered on the "idworkfront" column. It then copies each row's responsible person into the
 * returned object.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterFrenteTrabalho : QueryHandler<ObterFrenteTrabalho, FrenteTrabalho>
    {
        public ConsultaObterFrenteTrabalho(
			FindOneFactory<FrenteTrabalho, IdentidadeFrenteTrabalho> findOneFactory,
			NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelFrenteTrabalho>> obterResponsaveisFactory)
        {
            this.findOneQuery = findOneFactory.Create();
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<FrenteTrabalho> Handle(ObterFrenteTrabalho request, CancellationToken cancellationToken)
        {
            var frenteTrabalho = await this.findOneQuery.Execute(new IdentidadeFrenteTrabalho(request.Identidade), cancellationToken).NoSync();
            // A missing work front returns null at once, so the responsible-people query never
            // runs for an unknown identity.
            if (frenteTrabalho == null)
                return null;

            var expression =
                MatchCriteriaFactory.ColumnEqualsTo("idworkfront", request.Identidade);

            var responsaveis = await this.obterResponsaveisQuery.Execute(
				new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken).NoSync();

            // Association rows are reduced to their person part, and ComResponsaveis receives an
            // array. When no rows match, that array is empty rather than null.
            return frenteTrabalho.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }

        private readonly RepositoryQuery<IdentidadeFrenteTrabalho, FrenteTrabalho> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelFrenteTrabalho>[]> obterResponsaveisQuery;
    }
}
