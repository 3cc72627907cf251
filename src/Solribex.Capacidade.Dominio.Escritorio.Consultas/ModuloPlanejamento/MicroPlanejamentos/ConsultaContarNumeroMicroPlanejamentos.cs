/*
 * Counts micro-planning records with one count query, built once in the constructor from the
 * injected factory and reused on every call; the query takes no input, so each request runs the
 * same count.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class ConsultaContarNumeroMicroPlanejamentos : QueryHandler<ContarNumeroMicroPlanejamentos, long>
	{
		readonly RepositoryQuery<Void, long> countQuery;

		public ConsultaContarNumeroMicroPlanejamentos(CountAllFactory<MicroPlanejamento> countAllFactory)
		{
			// The query is built once per handler instance, not on each request.
			countQuery = countAllFactory.Create();
		}

		/// <summary>
		/// The request carries nothing the query uses, so it is ignored and only the cancellation
		/// token is passed on.
		/// </summary>
		public Task<long> Handle(ContarNumeroMicroPlanejamentos request, CancellationToken cancellationToken)
		{
			return countQuery.Execute(cancellationToken);
		}
	}
}
