/*
 * Loads one shift with its company and responsible people. A joined find-one query fetches the
 * shift by its integer identity. When a shift is found, an unpaged query filtered on "idworkshift"
 * fetches the association rows, and TurnoExtensions.ComResponsaveis rebuilds the shift with those
 * people.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class ConsultaObterTurno : QueryHandler<ObterTurno, Turno>
    {
        public ConsultaObterTurno(
			FindOneJoinedFactory<Turno, IdentidadeTurno> findOneFactory,
			NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelTurno>> obterResponsaveisFactory)
        {
            this.findOneQuery = findOneFactory.Create();
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Turno> Handle(ObterTurno request, CancellationToken cancellationToken)
        {
            var turno = await this.findOneQuery.Execute(new IdentidadeTurno(request.Identidade), cancellationToken).NoSync();
            // An unknown identity returns null and skips the second query.
            if (turno == null)
                return null;

            // The filter uses the same integer the caller passed, so only association rows for
            // this shift are read.
            var expression =
                MatchCriteriaFactory.ColumnEqualsTo("idworkshift", request.Identidade);

            var responsaveis = await this.obterResponsaveisQuery.Execute(
                new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken).NoSync();

            // ComResponsaveis builds a new Turno rather than changing the loaded one. When nothing
            // matches, it receives an empty array.
            return turno.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }

        private readonly RepositoryQuery<IdentidadeTurno, Turno> findOneQuery;
		private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelTurno>[]> obterResponsaveisQuery;
    }
}
