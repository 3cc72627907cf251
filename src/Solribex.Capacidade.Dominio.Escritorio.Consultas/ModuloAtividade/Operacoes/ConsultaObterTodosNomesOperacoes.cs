  /*
   * Pages through the id-and-name pairs of all operations. The constructor converts a
   * find-all-names query for NomeOperacao into a paginated one, built once and reused, and Handle
   * hands the request over as the page description.
   */
  using System.Threading;
  using System.Threading.Tasks;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
  using Solribex.Domain.Application.Messaging;
  using Solribex.Dominio.Aplicacao.Consulta;
  using Solribex.Dominio.Infraestrutura.BancoDados;
  using Solribex.Infrastructure.Database.RepositoryServicing;
  using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal sealed class ConsultaObterTodosNomesOperacoes : QueryHandler<ObterTodosNomesOperacoes, PaginaResultado<NomeOperacao>>
  {
      private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeOperacao>> findNamesQuery;

      public ConsultaObterTodosNomesOperacoes(FindAllNamesFactory<NomeOperacao> findAllNamesFactory)
      {
          this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
      }

      public Task<PaginaResultado<NomeOperacao>> Handle(ObterTodosNomesOperacoes request, CancellationToken cancellationToken)
      {
          // Passing the request as the ObterPagina argument requires ObterTodosNomesOperacoes to
          // convert to ObterPagina. Its paging values decide which names come back.
          return this.findNamesQuery.Execute(request, cancellationToken);
      }
  }
