  /*
   * Pages through the implements that belong to one implement type. The constructor builds a
   * joined find-by-parent query keyed by IdentidadeTipoImplemento and converts it to pagination.
   * Handle packs the request's type identity, page number and page size into an ObterPaginaPeloPai
   * and awaits the page.
   */
  using System.Threading;
  using System.Threading.Tasks;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
  using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento;
  using Solribex.Domain.Application.Messaging;
  using Solribex.Dominio.Aplicacao.Consulta;
  using Solribex.Dominio.Infraestrutura.BancoDados;
  using Solribex.Infrastructure.Database.RepositoryServicing;
  using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class ConsultaObterTodosImplementosPorTipoImplemento
      : QueryHandler<ObterTodosImplementosPorTipoImplemento, PaginaResultado<Implemento>>
  {
      /// <summary>
      /// The parameter is the parent identity plus the paging values, and the result is one page of
      /// implements.
      /// </summary>
      private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeTipoImplemento>, PaginaResultado<Implemento>> findQuery;

      public ConsultaObterTodosImplementosPorTipoImplemento(
          FindAllJoinedByParentFactory<Implemento, TipoImplemento, IdentidadeTipoImplemento> findFactory)
      {
          this.findQuery = findFactory.Create().ConverteParaPaginacao();
      }

      public async Task<PaginaResultado<Implemento>> Handle(
          ObterTodosImplementosPorTipoImplemento request, CancellationToken cancellationToken)
      {
          // Unlike the sibling handlers that forward the request unchanged, this one must build
          // the parent-scoped page object itself. The request holds the type id as a raw value,
          // and that value has to be wrapped in IdentidadeTipoImplemento first.
          return await this.findQuery.Execute(
                  new ObterPaginaPeloPai<IdentidadeTipoImplemento>(
                      new IdentidadeTipoImplemento(request.IdentidadeTipoImplemento),
                      request.NumeroPagina,
                      request.TamanhoPagina),
                  cancellationToken)
              .NoSync();
      }
  }
