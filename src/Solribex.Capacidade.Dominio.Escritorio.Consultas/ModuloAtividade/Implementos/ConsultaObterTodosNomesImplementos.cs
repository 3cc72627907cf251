  /*
   * Pages through the id-and-name pairs of all implements. The constructor turns a find-all-names
   * query into a paginated one, built once and reused, and Handle forwards the request as the page
   * description.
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

  internal sealed class ConsultaObterTodosNomesImplementos : QueryHandler<ObterTodosNomesImplementos, PaginaResultado<NomeImplemento>>
  {
      private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeImplemento>> findNamesQuery;

      public ConsultaObterTodosNomesImplementos(FindAllNamesFactory<NomeImplemento> findAllNamesFactory)
      {
          this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
      }

      public Task<PaginaResultado<NomeImplemento>> Handle(ObterTodosNomesImplementos request, CancellationToken cancellationToken)
      {
          // The request is passed as the ObterPagina argument, so ObterTodosNomesImplementos must
          // convert to ObterPagina. Whatever paging values it carries decide which names come
          // back.
          return this.findNamesQuery.Execute(request, cancellationToken);
      }
  }
