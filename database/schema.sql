-- Esquema do banco de dados de Escritorio (PostgreSQL): nomes de tabelas e colunas como os adaptadores os leem.
-- Datas são bigint, em milissegundos desde 1970-01-01 UTC.

CREATE TABLE app (
    idapp integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE activitytype (
    idactivitytype integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE activity (
    idactivity integer PRIMARY KEY,
    name text NOT NULL,
    idactivitytype integer NOT NULL REFERENCES activitytype (idactivitytype),
    idapp integer NOT NULL REFERENCES app (idapp)
);

CREATE TABLE company (
    idcompany integer PRIMARY KEY,
    name text NOT NULL,
    city text,
    state text,
    country text
);

CREATE TABLE jobtitle (
    idjobtitle integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE person (
    idperson integer PRIMARY KEY,
    name text NOT NULL,
    email text,
    main_phone text,
    other_phone text,
    access_level text NOT NULL,
    country text,
    state text,
    city text,
    language text,
    login text NOT NULL,
    password text NOT NULL,
    idcompany integer NOT NULL REFERENCES company (idcompany),
    idjobtitle integer NOT NULL REFERENCES jobtitle (idjobtitle)
);

CREATE TABLE activity_responsible (
    idactivity integer NOT NULL REFERENCES activity (idactivity),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idactivity, idperson)
);

CREATE TABLE vehiclechecklist (
    idvehiclechecklist integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE fleet (
    idfleet integer PRIMARY KEY,
    name text NOT NULL,
    idvehiclechecklist integer REFERENCES vehiclechecklist (idvehiclechecklist)
);

CREATE TABLE fleet_activity (
    idfleet integer NOT NULL REFERENCES fleet (idfleet),
    idactivity integer NOT NULL REFERENCES activity (idactivity),
    PRIMARY KEY (idfleet, idactivity)
);

CREATE TABLE implementchecklist (
    idimplementchecklist integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE implementtype (
    idimplementtype integer PRIMARY KEY,
    name text NOT NULL,
    idimplementchecklist integer REFERENCES implementchecklist (idimplementchecklist)
);

CREATE TABLE implementtype_activity (
    idimplementtype integer NOT NULL REFERENCES implementtype (idimplementtype),
    idactivity integer NOT NULL REFERENCES activity (idactivity),
    minimumrpmtransfer real,
    maximumrpmtransfer real,
    minimumspeedtransfer real,
    maximumspeedtransfer real,
    minimumrpmwork real,
    maximumrpmwork real,
    minimumspeedwork real,
    maximumspeedwork real,
    implementtype_recommencation text,
    PRIMARY KEY (idimplementtype, idactivity)
);

CREATE TABLE implement (
    idimplement integer PRIMARY KEY,
    name text NOT NULL,
    manufacturer text,
    width real,
    leewaytime real,
    idcompany integer NOT NULL REFERENCES company (idcompany),
    idimplementtype integer NOT NULL REFERENCES implementtype (idimplementtype)
);

CREATE TABLE operation (
    idoperation integer PRIMARY KEY,
    name text NOT NULL,
    risk text,
    prevention text,
    idactivity integer NOT NULL REFERENCES activity (idactivity)
);

CREATE TABLE operation_responsible (
    idoperation integer NOT NULL REFERENCES operation (idoperation),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idoperation, idperson)
);

CREATE TABLE implement_operation (
    idimplement integer NOT NULL REFERENCES implement (idimplement),
    idoperation integer NOT NULL REFERENCES operation (idoperation),
    minimumrpmtransfer real,
    maximumrpmtransfer real,
    minimumspeedtransfer real,
    maximumspeedtransfer real,
    minimumrpmwork real,
    maximumrpmwork real,
    minimumspeedwork real,
    maximumspeedwork real,
    implement_recommencation text,
    PRIMARY KEY (idimplement, idoperation)
);

CREATE TABLE recipe (
    idrecipe integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE recipe_operation (
    idrecipe integer NOT NULL REFERENCES recipe (idrecipe),
    idoperation integer NOT NULL REFERENCES operation (idoperation),
    PRIMARY KEY (idrecipe, idoperation)
);

CREATE TABLE implementchecklistitem (
    idimplementchecklistitem integer PRIMARY KEY,
    name text NOT NULL,
    idimplementchecklist integer NOT NULL REFERENCES implementchecklist (idimplementchecklist)
);

CREATE TABLE vehiclechecklistitem (
    idvehiclechecklistitem integer PRIMARY KEY,
    name text NOT NULL,
    idvehiclechecklist integer NOT NULL REFERENCES vehiclechecklist (idvehiclechecklist)
);

CREATE TABLE operation_configuration (
    idoperationconfiguration integer PRIMARY KEY,
    name text NOT NULL,
    idoperation integer NOT NULL REFERENCES operation (idoperation)
);

CREATE TABLE product_application (
    idproductapplication integer PRIMARY KEY,
    idoperationconfiguration integer NOT NULL REFERENCES operation_configuration (idoperationconfiguration),
    name text NOT NULL
);

CREATE TABLE product_application_section (
    idproductapplicationsection integer PRIMARY KEY,
    name text NOT NULL,
    x_displacement real NOT NULL,
    y_displacement real NOT NULL,
    width real NOT NULL,
    idproductapplication integer NOT NULL REFERENCES product_application (idproductapplication)
);

CREATE TABLE controller (
    idcontroller integer PRIMARY KEY,
    name text NOT NULL,
    controlling_number smallint NOT NULL,
    idproductapplicationsection integer NOT NULL REFERENCES product_application_section (idproductapplicationsection)
);

CREATE TABLE controller_section (
    idcontrollersection integer PRIMARY KEY,
    name text NOT NULL,
    x_displacement real NOT NULL,
    y_displacement real NOT NULL,
    width real NOT NULL,
    idcontroller integer NOT NULL REFERENCES controller (idcontroller)
);

CREATE TABLE sensoreventtype (
    idsensoreventtype integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE sensorevent (
    idsensorevent integer PRIMARY KEY,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    idsensoreventtype integer NOT NULL REFERENCES sensoreventtype (idsensoreventtype)
);

CREATE TABLE opeartion_configuration_sensor (
    idoperationconfiguration integer NOT NULL REFERENCES operation_configuration (idoperationconfiguration),
    idsensorevent integer NOT NULL REFERENCES sensorevent (idsensorevent),
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idoperationconfiguration, idsensorevent)
);

CREATE TABLE controller_sensor (
    idcontroller integer NOT NULL REFERENCES controller (idcontroller),
    idsensorevent integer NOT NULL REFERENCES sensorevent (idsensorevent),
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idcontroller, idsensorevent)
);

CREATE TABLE application_product_sensor (
    idproductapplication integer NOT NULL REFERENCES product_application (idproductapplication),
    idsensorevent integer NOT NULL REFERENCES sensorevent (idsensorevent),
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idproductapplication, idsensorevent)
);

CREATE TABLE application_product_section_sensor (
    idproductapplicationsection integer NOT NULL REFERENCES product_application_section (idproductapplicationsection),
    idsensorevent integer NOT NULL REFERENCES sensorevent (idsensorevent),
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idproductapplicationsection, idsensorevent)
);

CREATE TABLE planning (
    idplanning integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE strategiccontract (
    idplanning integer NOT NULL REFERENCES planning (idplanning),
    idactivitytype integer NOT NULL REFERENCES activitytype (idactivitytype),
    isopen boolean NOT NULL,
    startdate bigint,
    enddate bigint,
    name text,
    PRIMARY KEY (idplanning, idactivitytype)
);

CREATE TABLE microplanning (
    idmicroplanning integer PRIMARY KEY,
    name text NOT NULL,
    shortname text,
    idplanning integer NOT NULL REFERENCES planning (idplanning)
);

CREATE TABLE tacticalcontract (
    idmicroplanning integer NOT NULL REFERENCES microplanning (idmicroplanning),
    idactivity integer NOT NULL REFERENCES activity (idactivity),
    isopen boolean NOT NULL,
    startdate bigint,
    enddate bigint,
    name text,
    idplanning integer,
    idactivitytype integer,
    PRIMARY KEY (idmicroplanning, idactivity),
    FOREIGN KEY (idplanning, idactivitytype) REFERENCES strategiccontract (idplanning, idactivitytype)
);

CREATE TABLE orderservice (
    idorderservice integer PRIMARY KEY,
    name text NOT NULL,
    shortname text,
    datecreate bigint NOT NULL,
    idmicroplanning integer NOT NULL REFERENCES microplanning (idmicroplanning)
);

CREATE TABLE operationalcontract (
    idorderservice integer NOT NULL REFERENCES orderservice (idorderservice),
    idoperation integer NOT NULL REFERENCES operation (idoperation),
    name text,
    isopen boolean NOT NULL,
    startdate bigint,
    enddate bigint,
    applicationmap bytea,
    idmicroplanning integer,
    idactivity integer,
    PRIMARY KEY (idorderservice, idoperation),
    FOREIGN KEY (idmicroplanning, idactivity) REFERENCES tacticalcontract (idmicroplanning, idactivity)
);

CREATE TABLE recipe_operationalcontract (
    idrecipe integer NOT NULL REFERENCES recipe (idrecipe),
    idorderservice integer NOT NULL,
    idoperation integer NOT NULL,
    controlling_number smallint,
    dosage real,
    total_product real,
    PRIMARY KEY (idrecipe, idorderservice, idoperation),
    FOREIGN KEY (idorderservice, idoperation) REFERENCES operationalcontract (idorderservice, idoperation)
);

CREATE TABLE company_responsible (
    idcompany integer NOT NULL REFERENCES company (idcompany),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idcompany, idperson)
);

CREATE TABLE workfront (
    idworkfront integer PRIMARY KEY,
    name text NOT NULL,
    planning_permission text NOT NULL,
    planning_permission_visualization text NOT NULL
);

CREATE TABLE workfront_responsible (
    idworkfront integer NOT NULL REFERENCES workfront (idworkfront),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idworkfront, idperson)
);

CREATE TABLE workshift (
    idworkshift integer PRIMARY KEY,
    name text NOT NULL,
    start real NOT NULL,
    "end" real NOT NULL,
    idcompany integer NOT NULL REFERENCES company (idcompany)
);

CREATE TABLE workshift_responsible (
    idworkshift integer NOT NULL REFERENCES workshift (idworkshift),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idworkshift, idperson)
);

CREATE TABLE alarmeventtype (
    idalarmeventtype integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE alarmevent (
    idalarmevent integer PRIMARY KEY,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    idalarmeventtype integer NOT NULL REFERENCES alarmeventtype (idalarmeventtype)
);

CREATE TABLE expenseeventtype (
    idexpenseeventtype integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE expenseevent (
    idexpenseevent integer PRIMARY KEY,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    idexpenseeventtype integer NOT NULL REFERENCES expenseeventtype (idexpenseeventtype)
);

CREATE TABLE maintenanceeventtype (
    idmaintenanceeventtype integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE maintenanceevent (
    idmaintenanceevent integer PRIMARY KEY,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    idmaintenanceeventtype integer NOT NULL REFERENCES maintenanceeventtype (idmaintenanceeventtype)
);

CREATE TABLE ocupationeventtype (
    idocupationeventtype integer PRIMARY KEY,
    classification integer NOT NULL,
    name text NOT NULL
);

CREATE TABLE ocupationevent (
    idocupationevent integer PRIMARY KEY,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    idocupationeventtype integer NOT NULL REFERENCES ocupationeventtype (idocupationeventtype)
);

CREATE TABLE farm (
    idfarm integer PRIMARY KEY,
    name text NOT NULL,
    area real,
    boundary bytea,
    idcompany integer NOT NULL REFERENCES company (idcompany)
);

CREATE TABLE farm_responsible (
    idfarm integer NOT NULL REFERENCES farm (idfarm),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idfarm, idperson)
);

CREATE TABLE sector (
    idsector integer PRIMARY KEY,
    name text NOT NULL,
    area real,
    boundary bytea,
    idfarm integer NOT NULL REFERENCES farm (idfarm)
);

CREATE TABLE sector_responsible (
    idsector integer NOT NULL REFERENCES sector (idsector),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idsector, idperson)
);

CREATE TABLE field (
    idfield integer PRIMARY KEY,
    name text NOT NULL,
    area real,
    boundary bytea,
    idsector integer NOT NULL REFERENCES sector (idsector)
);

CREATE TABLE field_responsible (
    idfield integer NOT NULL REFERENCES field (idfield),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idfield, idperson)
);

CREATE TABLE mission (
    idorderservice integer NOT NULL,
    idoperation integer NOT NULL,
    idfield integer NOT NULL REFERENCES field (idfield),
    isopen boolean NOT NULL,
    startdate bigint,
    enddate bigint,
    name text,
    applicationmap bytea,
    PRIMARY KEY (idorderservice, idoperation, idfield),
    FOREIGN KEY (idorderservice, idoperation) REFERENCES operationalcontract (idorderservice, idoperation)
);

CREATE TABLE recipe_mission (
    idrecipe integer NOT NULL REFERENCES recipe (idrecipe),
    idorderservice integer NOT NULL,
    idoperation integer NOT NULL,
    idfield integer NOT NULL,
    controlling_number smallint,
    dosage real,
    total_product real,
    PRIMARY KEY (idrecipe, idorderservice, idoperation, idfield),
    FOREIGN KEY (idorderservice, idoperation, idfield) REFERENCES mission (idorderservice, idoperation, idfield)
);

CREATE TABLE jobtitle_responsible (
    idjobtitle integer NOT NULL REFERENCES jobtitle (idjobtitle),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idjobtitle, idperson)
);

CREATE TABLE planning_responsible (
    idplanning integer NOT NULL REFERENCES planning (idplanning),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idplanning, idperson)
);

CREATE TABLE microplanning_responsible (
    idmicroplanning integer NOT NULL REFERENCES microplanning (idmicroplanning),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idmicroplanning, idperson)
);

CREATE TABLE orderservice_responsible (
    idorderservice integer NOT NULL REFERENCES orderservice (idorderservice),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idorderservice, idperson)
);

CREATE TABLE workfront_planning (
    idworkfront integer NOT NULL REFERENCES workfront (idworkfront),
    idplanning integer NOT NULL REFERENCES planning (idplanning),
    PRIMARY KEY (idworkfront, idplanning)
);

CREATE TABLE workfront_microplanning (
    idworkfront integer NOT NULL REFERENCES workfront (idworkfront),
    idmicroplanning integer NOT NULL REFERENCES microplanning (idmicroplanning),
    PRIMARY KEY (idworkfront, idmicroplanning)
);

CREATE TABLE workfront_orderservice (
    idworkfront integer NOT NULL REFERENCES workfront (idworkfront),
    idorderservice integer NOT NULL REFERENCES orderservice (idorderservice),
    PRIMARY KEY (idworkfront, idorderservice)
);

CREATE TABLE vehicle (
    idvehicle integer PRIMARY KEY,
    name text NOT NULL,
    horsepower real,
    brand text,
    model text,
    width real,
    send_telemetry_interval real,
    register_telemetry_interval real,
    time_to_enter_stop real,
    time_to_exit_stop real,
    minimum_speed_to_enter_stop real,
    idcompany integer NOT NULL REFERENCES company (idcompany),
    idfleet integer NOT NULL REFERENCES fleet (idfleet),
    idworkfront integer REFERENCES workfront (idworkfront)
);

CREATE TABLE driver (
    idperson integer NOT NULL REFERENCES person (idperson),
    idvehicle integer NOT NULL REFERENCES vehicle (idvehicle),
    datecreate bigint NOT NULL,
    PRIMARY KEY (idperson, idvehicle)
);

CREATE TABLE productcategory (
    idproductcategory integer PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE producttype (
    idproducttype integer PRIMARY KEY,
    name text NOT NULL,
    idproductcategory integer NOT NULL REFERENCES productcategory (idproductcategory)
);

CREATE TABLE product (
    idproduct integer PRIMARY KEY,
    name text NOT NULL,
    unit text NOT NULL,
    idproducttype integer NOT NULL REFERENCES producttype (idproducttype)
);

CREATE TABLE itemrecipe (
    idrecipe integer NOT NULL REFERENCES recipe (idrecipe),
    idproduct integer NOT NULL REFERENCES product (idproduct),
    concentration real NOT NULL,
    PRIMARY KEY (idrecipe, idproduct)
);

CREATE TABLE device (
    iddevice integer PRIMARY KEY,
    name text NOT NULL,
    idcompany integer NOT NULL REFERENCES company (idcompany),
    idworkfront integer REFERENCES workfront (idworkfront)
);

CREATE TABLE fleet_responsible (
    idfleet integer NOT NULL REFERENCES fleet (idfleet),
    idperson integer NOT NULL REFERENCES person (idperson),
    PRIMARY KEY (idfleet, idperson)
);

CREATE TABLE history_workfront_vehicle (
    idhistory_workfront_vehicle bigint NOT NULL,
    idworkfront integer NOT NULL REFERENCES workfront (idworkfront),
    idvehicle integer NOT NULL REFERENCES vehicle (idvehicle),
    PRIMARY KEY (idhistory_workfront_vehicle, idworkfront, idvehicle)
);
