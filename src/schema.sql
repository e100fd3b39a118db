CREATE TABLE sys_part (part_id TEXT, part_no);
CREATE TABLE sys_exemption_list (part_id TEXT);
