  /*
   * Counts all implement-operation records. The constructor obtains a count query for
   * ImplementoOperacao once, and every Handle call reruns it with only the cancellation token, so
   * the request's contents are never used.
   */
  using System.Threading;
  using System.Threading.Tasks;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
  using Solribex.Domain.Application.Messaging;
  using Solribex.Infrastructure.Database.RepositoryServicing;
  using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao;

  internal sealed class ConsultaContarNumeroImplementosOperacao : QueryHandler<ContarNumeroImplementosOperacao, long>
  {
      private readonly RepositoryQuery<Void, long> countQuery;

      public ConsultaContarNumeroImplementosOperacao(CountAllFactory<ImplementoOperacao> countAllFactory)
      {
          this.countQuery = countAllFactory.Create();
      }

      public Task<long> Handle(ContarNumeroImplementosOperacao request, CancellationToken cancellationToken)
      {
          // The query's parameter type is Void, so Execute takes no argument besides the token and
          // yields a long total.
          return this.countQuery.Execute(cancellationToken);
      }
  }
