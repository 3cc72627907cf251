namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloVeiculo
{
    /// <summary>
    /// Duas frotas (a 1 com checklist) e um veículo em cada; o veículo 1 está na frente de trabalho 1, o 2 em nenhuma. Pede <see cref="Dados.Pessoas"/> antes.
    /// </summary>
    internal static class DadosModuloVeiculo
    {
        /// <summary>
        /// Vehicle 2 has NULL in every optional column and no workfront, so tests can check that
        /// each field serializes as null. Persons 1 and 3 and companies 1 and 2 come from
        /// Dados.Pessoas. Each fleet gets exactly one responsible here.
        /// </summary>
        public const string Veiculos = """
            INSERT INTO workfront (idworkfront, name, planning_permission, planning_permission_visualization) VALUES (1, 'Norte', 'Permitida', 'Negada'), (2, 'Sul', 'Negada', 'Permitida');
            INSERT INTO vehiclechecklist (idvehiclechecklist, name) VALUES (1, 'Checklist trator');
            INSERT INTO fleet (idfleet, name, idvehiclechecklist) VALUES (1, 'Tratores', 1), (2, 'Caminhões', NULL);
            INSERT INTO fleet_responsible (idfleet, idperson) VALUES (1, 1), (2, 3);
            INSERT INTO vehicle (idvehicle, name, horsepower, brand, model, width, send_telemetry_interval, register_telemetry_interval, time_to_enter_stop, time_to_exit_stop, minimum_speed_to_enter_stop, idcompany, idfleet, idworkfront) VALUES
                (1, 'Trator 01', 180, 'Valtra', 'BH180', 2.5, 30, 10, 60, 30, 1.5, 1, 1, 1),
                (2, 'Caminhão 07', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 2, 2, NULL);
            """;
    }
}
