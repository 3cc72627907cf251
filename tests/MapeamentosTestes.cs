/*
 * Checks each TableMapping in the container against the live schema built from schema.sql.
 * LerColunas reads every public table and column from information_schema once. The test then looks
 * up each mapping's table, columns and associations, including the parent table and column each
 * association points to. Lookups are exact and case-sensitive, and PostgreSQL stores unquoted
 * names in lower case.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Solribex.Infrastructure.Database.DataMapping;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes
{
    public sealed class MapeamentosTestes : IClassFixture<BancoDados>
    {
        private readonly BancoDados banco;

        public MapeamentosTestes(BancoDados banco) => this.banco = banco;

        [Fact]
        public void Cada_mapeamento_tem_sua_tabela_suas_colunas_e_seus_pais_no_esquema()
        {
            var colunas = LerColunas();
            var mapeamentos = banco.Container.GetServices<TableMapping>().ToArray();
            // Guards against an empty container, where the loop below would pass without checking
            // anything.
            Assert.NotEmpty(mapeamentos);

            foreach (var mapeamento in mapeamentos)
            {
                Assert.True(colunas.ContainsKey(mapeamento.TableName), $"Falta a tabela {mapeamento.TableName}.");
                // Indexing the dictionary is safe here only because the assertion above stops the
                // test when the table is absent.
                foreach (var coluna in mapeamento.GetColumns())
                    Assert.True(colunas[mapeamento.TableName].Contains(coluna.Name), $"Falta a coluna {mapeamento.TableName}.{coluna.Name}.");
                foreach (var associacao in mapeamento.GetAssociations())
                {
                    Assert.True(colunas[mapeamento.TableName].Contains(associacao.ColumnName), $"Falta a coluna {mapeamento.TableName}.{associacao.ColumnName}.");
                    // TryGetValue turns a missing parent table into a failed assertion with its
                    // message, rather than a KeyNotFoundException.
                    Assert.True(colunas.TryGetValue(associacao.ParentTableName, out var pai) && pai.Contains(associacao.ParentColumnName),
                        $"Falta {associacao.ParentTableName}.{associacao.ParentColumnName}, apontada por {mapeamento.TableName}.{associacao.ColumnName}.");
                }
            }
        }

        private Dictionary<string, HashSet<string>> LerColunas()
        {
            using var conexao = new NpgsqlConnection(banco.Conexao);
            conexao.Open();
            using var comando = new NpgsqlCommand("SELECT table_name, column_name FROM information_schema.columns WHERE table_schema = 'public'", conexao);
            using var leitor = comando.ExecuteReader();
            var colunas = new Dictionary<string, HashSet<string>>();
            while (leitor.Read())
            {
                if (!colunas.TryGetValue(leitor.GetString(0), out var tabela))
                    colunas[leitor.GetString(0)] = tabela = [];
                tabela.Add(leitor.GetString(1));
            }
            return colunas;
        }
    }
}
