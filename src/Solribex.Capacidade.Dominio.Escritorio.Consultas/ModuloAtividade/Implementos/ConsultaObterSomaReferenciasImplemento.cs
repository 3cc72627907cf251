  /*
   * Returns the reference totals for one implement, in the shape read by
   * SomaReferenciasImplementoDatabaseAdapter. The constructor builds a count-dependents query
   * once, and Handle wraps the request's identity and runs it.
   */
  using System.Threading;
  using System.Threading.Tasks;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Domain.Application.Messaging;
  using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
  using Solribex.Infrastructure.Database.RepositoryServicing;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class ConsultaObterSomaReferenciasImplemento : QueryHandler<ObterSomaReferenciasImplemento, SomaReferenciasImplemento>
  {
      private readonly RepositoryQuery<IdentidadeImplemento, SomaReferenciasImplemento> calcularReferenciasQuery;

      public ConsultaObterSomaReferenciasImplemento(
          CountDependentsFactory<Implemento, IdentidadeImplemento, SomaReferenciasImplemento> obterSomaReferenciasFactory)
      {
          this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
      }

      public Task<SomaReferenciasImplemento> Handle(ObterSomaReferenciasImplemento request, CancellationToken cancellationToken)
      {
          // Wrapping the int in IdentidadeImplemento matches the query's parameter type. The
          // result carries the implement id alongside its count_implement_operation total, which
          // is read as a 64-bit value.
          return this.calcularReferenciasQuery.Execute(new IdentidadeImplemento(request.Identidade), cancellationToken);
      }
  }
