using System;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Npgsql;
using Solribex.Capacidade.Dominio.Escritorio.Exemplo;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes
{
    /// <summary>
    /// Um banco de dados novo, feito de database/schema.sql, para uma classe de testes, e o container montado sobre ele como o exemplo o monta.
    /// </summary>
    public sealed class BancoDados : IDisposable
    {
        /// <summary>
        /// The "N" format gives only hex digits, so the name works as an unquoted identifier. Each
        /// fixture gets its own database.
        /// </summary>
        private readonly string nome = "escritorio_teste_" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// This connects to the postgres database, because a database can't be created or dropped
        /// from a connection to itself. Pooling is off so no connection to it lingers.
        /// </summary>
        private readonly NpgsqlConnectionStringBuilder servidor = new(Composicao.Conexao) { Database = "postgres", Pooling = false };

        public BancoDados()
        {
            // The order matters: the database must exist before the schema runs, and the schema
            // must exist before the container uses it.
            Executar(servidor.ConnectionString, $"CREATE DATABASE {nome}");
            Conexao = new NpgsqlConnectionStringBuilder(Composicao.Conexao) { Database = nome }.ConnectionString;
            Executar(Conexao, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            Container = Composicao.CriarContainer(Conexao);
        }

        public string Conexao { get; }

        public IServiceProvider Container { get; }

        public void Executar(string sql) => Executar(Conexao, sql);

        public Task<TResultado> Enviar<TMensagem, TResultado>(TMensagem mensagem) => Composicao.Enviar<TMensagem, TResultado>(Container, mensagem);

        /// <summary>
        /// O resultado em JSON compacto, para comparar de uma vez todos os valores lidos.
        /// </summary>
        public static string Json(object valor) => JsonSerializer.Serialize(valor, OpcoesJson);

        /// <summary>
        /// Relaxed escaping keeps accented letters such as "ã" literal, so expected strings can
        /// hold them as written.
        /// </summary>
        private static readonly JsonSerializerOptions OpcoesJson = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public void Dispose()
        {
            // Pooled connections opened through Conexao are closed first. FORCE then ends any
            // sessions still open so the drop succeeds.
            NpgsqlConnection.ClearAllPools();
            Executar(servidor.ConnectionString, $"DROP DATABASE {nome} WITH (FORCE)");
        }

        private static void Executar(string conexao, string sql)
        {
            using var connection = new NpgsqlConnection(conexao);
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            command.ExecuteNonQuery();
        }
    }
}
