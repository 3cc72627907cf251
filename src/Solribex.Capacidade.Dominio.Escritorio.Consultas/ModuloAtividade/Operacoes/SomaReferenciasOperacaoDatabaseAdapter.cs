  /*
   * Maps a reference-count row into a SomaReferenciasOperacao: the operation id plus five 64-bit
   * totals. There is one total each for implement_operation, operationalcontract,
   * operation_configuration, operation_responsible and recipe_operation, and each is read from its
   * count_-prefixed column without a table qualifier.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal sealed class SomaReferenciasOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasOperacao>
  {
      public SomaReferenciasOperacao FromDataReader(MappedDbDataReader reader)
      {
          return new SomaReferenciasOperacao(
              idOperacao: reader.GetInt32("idoperation"),
              somaImplementosOperacao: reader.GetInt64("count_implement_operation"),
              somaContratosOperacionais: reader.GetInt64("count_operationalcontract"),
              somaOperacoesConfiguracao: reader.GetInt64("count_operation_configuration"),
              somaResponsaveisOperacao: reader.GetInt64("count_operation_responsible"),
              somaReceitasOperacao: reader.GetInt64("count_recipe_operation"));
      }
  }
