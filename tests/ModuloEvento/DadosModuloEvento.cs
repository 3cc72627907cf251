/*
 * Holds the SQL seed scripts that the event test classes run through BancoDados.Executar, one
 * constant per event kind. Each script inserts three event types first and then three events, so
 * the type identity each event points to already exists.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloEvento
{
    /// <summary>
    /// Tipos de evento e eventos de cada espécie; em cada uma, o tipo 1 tem dois eventos, o tipo 2 um, e o último nenhum.
    /// measurementunit: 0 Unidade, 1 Porcentagem, 2 Litro, 3 Quilograma, 4 Metro, 5 Hectare, 6 Hora; classification: 0 Produtivo, 1 Improdutivo, 2 Auxiliar.
    /// </summary>
    internal static class DadosModuloEvento
    {
        /// <summary>
        /// Name order differs from identity order: Motor ocioso (3), Motor quente (1), Pneu murcho
        /// (2). The name-list tests depend on this. Pneu murcho has a NULL default value.
        /// </summary>
        public const string Alarme = """
            INSERT INTO alarmeventtype (idalarmeventtype, name) VALUES (1, 'Temperatura'), (2, 'Pressão'), (3, 'Nível');
            INSERT INTO alarmevent (idalarmevent, name, measurementunit, defaultvalue, idalarmeventtype) VALUES
                (1, 'Motor quente', 1, 95.5, 1), (2, 'Pneu murcho', 0, NULL, 2), (3, 'Motor ocioso', 6, 0.5, 1);
            """;

        /// <summary>
        /// Event 2, Filtro de ar, has a NULL default. By name, events sort as Arla 32 (3), Diesel
        /// (1), Filtro de ar (2), and types as Combustível (1), Mão de obra (3), Peças (2).
        /// </summary>
        public const string Gasto = """
            INSERT INTO expenseeventtype (idexpenseeventtype, name) VALUES (1, 'Combustível'), (2, 'Peças'), (3, 'Mão de obra');
            INSERT INTO expenseevent (idexpenseevent, name, measurementunit, defaultvalue, idexpenseeventtype) VALUES
                (1, 'Diesel', 2, 1.5, 1), (2, 'Filtro de ar', 0, NULL, 2), (3, 'Arla 32', 3, 20, 1);
            """;

        /// <summary>
        /// Solda do chassi pairs unit 6 (Hora) with a NULL default, so a missing value is not tied
        /// to unit 0. By name the order runs 3, 2, 1.
        /// </summary>
        public const string Manutencao = """
            INSERT INTO maintenanceeventtype (idmaintenanceeventtype, name) VALUES (1, 'Preventiva'), (2, 'Corretiva'), (3, 'Preditiva');
            INSERT INTO maintenanceevent (idmaintenanceevent, name, measurementunit, defaultvalue, idmaintenanceeventtype) VALUES
                (1, 'Troca de óleo', 2, 15, 1), (2, 'Solda do chassi', 6, NULL, 2), (3, 'Lubrificação', 3, 0.5, 1);
            """;

        /// <summary>
        /// Unlike the other kinds, occupation events have no defaultvalue column, while their types
        /// carry a classification, one type for each of the values 0, 1 and 2.
        /// </summary>
        public const string Ocupacao = """
            INSERT INTO ocupationeventtype (idocupationeventtype, classification, name) VALUES (1, 0, 'Trabalho'), (2, 1, 'Parada'), (3, 2, 'Deslocamento');
            INSERT INTO ocupationevent (idocupationevent, name, measurementunit, idocupationeventtype) VALUES
                (1, 'Plantio', 5, 1), (2, 'Chuva', 6, 2), (3, 'Colheita', 4, 1);
            """;

        /// <summary>
        /// Here name order matches identity order (Fluxômetro, Radar, Retorno). EventosSensorTestes
        /// adds sensor rows that point at events 1 and 2.
        /// </summary>
        public const string Sensor = """
            INSERT INTO sensoreventtype (idsensoreventtype, name) VALUES (1, 'Vazão'), (2, 'Velocidade'), (3, 'Pressão');
            INSERT INTO sensorevent (idsensorevent, name, measurementunit, defaultvalue, idsensoreventtype) VALUES
                (1, 'Fluxômetro', 2, 10, 1), (2, 'Radar', 4, NULL, 2), (3, 'Retorno', 1, 3.5, 1);
            """;
    }
}
