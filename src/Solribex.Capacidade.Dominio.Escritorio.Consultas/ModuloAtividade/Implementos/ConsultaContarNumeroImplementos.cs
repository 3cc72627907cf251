  /*
   * Answers a request to count implement records. The constructor asks the injected factory for a
   * count query once, and each Handle call reruns that query with only the cancellation token, so
   * nothing in the request is used.
   */
  using System.Threading;
  using System.Threading.Tasks;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Domain.Application.Messaging;
  using Solribex.Infrastructure.Database.RepositoryServicing;
  using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class ConsultaContarNumeroImplementos : QueryHandler<ContarNumeroImplementos, long>
  {
      private readonly RepositoryQuery<Void, long> countQuery;

      public ConsultaContarNumeroImplementos(CountAllFactory<Implemento> countAllFactory)
      {
          // Built once per handler instance and reused by every request.
          this.countQuery = countAllFactory.Create();
      }

      public Task<long> Handle(ContarNumeroImplementos request, CancellationToken cancellationToken)
      {
          return this.countQuery.Execute(cancellationToken);
      }
  }
