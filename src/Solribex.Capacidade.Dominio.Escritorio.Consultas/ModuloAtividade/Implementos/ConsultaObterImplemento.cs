  /*
   * Fetches one implement by its integer identity. The constructor builds a joined find-one query
   * from the factory, and Handle wraps the request's Identidade in an IdentidadeImplemento before
   * running it.
   */
  using System.Threading;
  using System.Threading.Tasks;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Domain.Application.Messaging;
  using Solribex.Infrastructure.Database.RepositoryServicing;
  using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class ConsultaObterImplemento : QueryHandler<ObterImplemento, Implemento>
  {
      private readonly RepositoryQuery<IdentidadeImplemento, Implemento> findQuery;

      public ConsultaObterImplemento(FindOneJoinedFactory<Implemento, IdentidadeImplemento> findOneFactory)
      {
          this.findQuery = findOneFactory.Create();
      }

      public Task<Implemento> Handle(ObterImplemento request, CancellationToken cancellationToken)
      {
          // The query's parameter type is IdentidadeImplemento, so the request's raw int is
          // wrapped here rather than passed directly.
          return this.findQuery.Execute(new IdentidadeImplemento(request.Identidade), cancellationToken);
      }
  }
