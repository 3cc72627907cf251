  /*
   * Converts operation rows to Operacao objects and operation identities to query parameters.
   * FromDataReader reads the operation columns and delegates the activity part to the injected
   * adapter. ToDbParameters yields the one parameter that selects an operation by idoperation.
   */
  using System.Collections.Generic;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal sealed class OperacaoDatabaseAdapter
      : DatabaseToObjectAdapter<Operacao>, ObjectToDatabaseAdapter<IdentidadeOperacao>
  {
      private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

      public OperacaoDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter)
      {
          this.atividadeAdapter = atividadeAdapter;
      }

      public Operacao FromDataReader(MappedDbDataReader reader)
      {
          // Responsaveis is left null here, and OperacaoExtensions.ComResponsaveis produces a copy
          // with that list filled in. Code receiving an Operacao straight from this method must
          // not assume the list is set.
          return new Operacao(
              atividade: this.atividadeAdapter.FromDataReader(reader),
              identidade: reader.GetInt32("operation", "idoperation"),
              nome: reader.GetNotNullString("operation", "name"),
              risco: reader.GetString("operation", "risk"),
              prevencao: reader.GetString("operation", "prevention"),
              responsaveis: null);
      }

      public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeOperacao value)
      {
          yield return new DbParameterDefinition(
              tableName: "operation",
              columnName: "idoperation",
              value: value.Valor);
      }
  }
