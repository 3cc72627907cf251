using System;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Exemplo
{
    /// <summary>
    /// A parte do programa hospedeiro: monta o container e envia as mensagens de consulta aos seus handlers.
    /// </summary>
    public static class Composicao
    {
        public const string ConexaoPadrao = "Host=localhost;Username=postgres;Password=postgres;Database=escritorio";

        public static string Conexao => Environment.GetEnvironmentVariable("ESCRITORIO_CONEXAO") ?? ConexaoPadrao;

        /// <summary>
        /// Os registros do framework, os mapeamentos das tabelas e as consultas de Escritorio.
        /// </summary>
        public static IServiceProvider CriarContainer(string conexao)
            => new ImmutableContainerBuilder(new ContainerBuilder[]
            {
                new DatabaseContainerBuilder(conexao),
                new ModeloContainerBuilder(),
                new GicEscritorioCapacidadeConsultasContainerBuilder(),
            }).Build();

        public static Task<TResultado> Enviar<TMensagem, TResultado>(IServiceProvider container, TMensagem mensagem)
            => container.GetRequiredService<QueryHandler<TMensagem, TResultado>>().Handle(mensagem, CancellationToken.None);

        /// <summary>
        /// Envia a mensagem de nome <paramref name="nomeMensagem"/>, com os valores de <paramref name="json"/>, ao handler registrado para ela.
        /// </summary>
        public static async Task<object> Enviar(IServiceProvider container, string nomeMensagem, string json)
        {
            var tipos = typeof(GicEscritorioCapacidadeConsultasContainerBuilder).Assembly.GetTypes();
            var tipoMensagem = tipos.SingleOrDefault(x => x.Name == nomeMensagem && x.Namespace.StartsWith("Solribex.Capacidade.Aplicacao.Escritorio.Mensagens"))
                ?? throw new ArgumentException($"Não há mensagem {nomeMensagem}.");
            var tipoHandler = tipos.SelectMany(x => x.GetInterfaces())
                .First(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(QueryHandler<,>) && x.GetGenericArguments()[0] == tipoMensagem);
            var mensagem = JsonSerializer.Deserialize(json, tipoMensagem);
            var tarefa = (Task)tipoHandler.GetMethod(nameof(QueryHandler<object, object>.Handle)).Invoke(container.GetRequiredService(tipoHandler), [mensagem, CancellationToken.None]);
            await tarefa.ConfigureAwait(false);
            return tarefa.GetType().GetProperty(nameof(Task<object>.Result)).GetValue(tarefa);
        }
    }
}
