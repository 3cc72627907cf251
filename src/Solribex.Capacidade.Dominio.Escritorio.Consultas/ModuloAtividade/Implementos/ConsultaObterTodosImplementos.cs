  /*
   * Pages through all implements with their joined data. The constructor builds a joined find-all
   * query once and converts it into a paginated query, and Handle passes the request straight
   * through as the page description.
   */
  using System.Threading;
  using System.Threading.Tasks;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Domain.Application.Messaging;
  using Solribex.Dominio.Aplicacao.Consulta;
  using Solribex.Dominio.Infraestrutura.BancoDados;
  using Solribex.Infrastructure.Database.RepositoryServicing;
  using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class ConsultaObterTodosImplementos : QueryHandler<ObterTodosImplementos, PaginaResultado<Implemento>>
  {
      private readonly RepositoryQuery<ObterPagina, PaginaResultado<Implemento>> findQuery;

      public ConsultaObterTodosImplementos(FindAllJoinedFactory<Implemento> findAllFactory)
      {
          this.findQuery = findAllFactory.Create().ConverteParaPaginacao();
      }

      public Task<PaginaResultado<Implemento>> Handle(ObterTodosImplementos request, CancellationToken cancellationToken)
      {
          // The request itself is handed over as the ObterPagina argument, so
          // ObterTodosImplementos must be convertible to ObterPagina for this call to compile.
          return this.findQuery.Execute(request, cancellationToken);
      }
  }
