/*
 * Command-line entry point: builds the service container from Composicao.Conexao, sends one query
 * message named by the first argument, and prints its result as indented JSON.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Exemplo
{
    /// <summary>
    /// dotnet run --project exemplo -- &lt;MessageName&gt; '&lt;json&gt;': envia a mensagem e escreve o resultado em JSON.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // Without a message name, print usage to stderr and exit with code 2.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("uso: exemplo <MessageName> '<json>'");
                return 2;
            }
            var container = Composicao.CriarContainer(Composicao.Conexao);
            // A missing second argument becomes {}, which is enough for messages with no fields.
            var resultado = await Composicao.Enviar(container, args[0], args.Length > 1 ? args[1] : "{}");
            Console.WriteLine(JsonSerializer.Serialize(resultado, new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
            return 0;
        }
    }
}
